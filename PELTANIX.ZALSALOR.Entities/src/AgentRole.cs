/*
 * Publishes AgentRoleMain under the contract name "Agent Role", otherwise unchanged.
 */
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "Agent Role", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class AgentRole : AgentRoleMain
	{
	}
}
