/*
 * Container for a serializable list of AgentEligibility entities, passed as a single
 * BaseEntity-derived object with no other members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AgentEligibilities", Namespace = "http://www.ecssi.org")]
    public class AgentEligibilities : BaseEntity
    {
        [DataMember]
        public List<AgentEligibility> AgentEligibilityList { get; set; }
    }
}
