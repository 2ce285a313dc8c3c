using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for DocuSignAccount.
    /// </summary>
    [DataContract(Name = "DocuSignAccount", Namespace = Constants.SERVICE_NS)]
    public class DocuSign : DocuSignMain
    {
        /// <summary>
        /// Gets or sets the list of Call Back Statustype.
        /// </summary>
        [DataMember]
        public List<CallBackStatusType> CallBackStatusTypeList { get; set; }
    }
}
