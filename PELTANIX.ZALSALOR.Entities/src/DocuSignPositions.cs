using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for DocuSign Position.
    /// </summary>
    [DataContract(Name = "DocuSignPositionList", Namespace = Constants.SERVICE_NS)]
    public class DocuSignPositions : BaseEntity
    {
        /// <summary>
        /// Gets or sets the list of DocuSignPositions.
        /// </summary>
        [DataMember]
        public List<DocuSignPosition> DocuSignPositionList { get; set; }
    }
}
