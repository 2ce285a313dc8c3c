/*
 * Wraps a list of TerminateAgent items so several agents are sent as one TerminateAgents contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "TerminateAgents", Namespace = "http://www.contracts.example")]
    public class TerminateAgents : BaseEntity
    {
		[DataMemberAttribute]
		public List<TerminateAgent> TerminateAgentList { get; set; }
    }
}
