using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for HierarchyTransferPreviewDetails.
    /// </summary>
    [DataContract(Name = "HierarchyTransferPreviewDetails", Namespace = Constants.SERVICE_NS)]
    public class HierarchyTransferPreviewDetails : BaseEntity
    {
        /// <summary>
        /// Gets or sets the list of HierarchyTransferPreviewDetail.
        /// </summary>
        [DataMember]
        public List<HierarchyTransferPreviewDetail> HierarchyTransferPreviewDetailList { get; set; }
    }

}
