/*
 * Publishes AgentRequirementMain as a data contract named "Requirement", so payloads use that name
 * rather than the class name.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "Requirement", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	[Custom("Requirement", "Requirement")]
	public class AgentRequirement : AgentRequirementMain
	{
	}
}
