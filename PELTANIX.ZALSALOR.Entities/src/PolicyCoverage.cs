/*
 * Publishes PolicyCoverageMain as the "PolicyCoverage" data contract without added members.
 */
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "PolicyCoverage", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class PolicyCoverage : PolicyCoverageMain
    {
	}
}
