using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "PolicyBillGroups", Namespace = Constants.SERVICE_NS)]
    public class PolicyBillGroups : BaseEntity
    {
        /// <summary>
        /// Gets or sets the list of PolicyBillGroup.
        /// </summary>
        [DataMember]
        public List<PolicyBillGroup> PolicyBillGroupList { get; set; }
    }
}
