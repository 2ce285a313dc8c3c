/*
 * Related policy entity and its BaseEntity wrapper, contract-named RelatedPolicy and
 * RelatedPolicies; the wrapper's single list, RelatedPolicyList, stays null until a caller or
 * deserializer assigns it.
 */
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "RelatedPolicy", Namespace = "http://www.calvidex.org")]
    public class RelatedPolicy : RelatedPolicyMain
    {
    }

    [DataContract(Name = "RelatedPolicies", Namespace = "http://www.calvidex.org")]
    public class RelatedPolicies : BaseEntity
    {
        [DataMember]
        public List<RelatedPolicy> RelatedPolicyList { get; set; }
    }   
}
