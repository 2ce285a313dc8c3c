/*
 * Defines the policy agent contract and a BaseEntity wrapper carrying a list of them, the same
 * element type Policy.PolicyAgentList holds.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "PolicyAgent", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class PolicyAgent : PolicyAgentMain
    {
	}

	[DataContract(Name = "PolicyAgents", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class PolicyAgents : Common.Entities.BaseEntity
	{
		[DataMember]
		public List<PolicyAgent> PolicyAgentList { get; set; }
	}
}
