using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "BillingGroups", Namespace = Constants.SERVICE_NS)]
    public class BillingGroups : BaseEntity
    {
        /// <summary>
        /// Gets or sets the list of BillingGroup.
        /// </summary>
        [DataMember]
        public List<BillingGroup> BillingGroupList { get; set; }
    }
}
