/*
 * Wraps a list of Agent items so several agents are sent as one contract named Agents.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Agents", Namespace = "http://www.contracts.example")]
    public class Agents : BaseEntity
    {
		[DataMemberAttribute]
		public List<Agent> AgentList { get; set; }
    }
}
