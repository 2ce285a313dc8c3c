using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "BillingGroup", Namespace = Constants.SERVICE_NS)]
    public class BillingGroup : BillingGroupMain
    {
        /// <summary>
        /// Gets or sets the list of BillingGroupDetail.
        /// </summary>
        [DataMember]
        public List<BillingGroupDetail> BillingGroupDetailList { get; set; }
    }
}
