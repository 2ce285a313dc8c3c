/*
 * Publishes PolicyManagementMain as the "PolicyManagement" data contract, adding no members.
 */
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "PolicyManagement", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class PolicyManagement : PolicyManagementMain
    {
	}
}
