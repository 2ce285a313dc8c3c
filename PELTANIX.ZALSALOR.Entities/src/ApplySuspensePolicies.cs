/*
 * Wraps a list of ApplySuspensePolicy items in one contract; CreateSuspense holds an instance of
 * this wrapper rather than a bare list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ApplySuspensePolicies", Namespace = "http://www.contracts.example")]
    public class ApplySuspensePolicies : BaseEntity
    {
        [DataMember]
        public List<ApplySuspensePolicy> ApplySuspensePolicyList { get; set; }
    }
}
