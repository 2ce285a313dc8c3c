/*
 * Defines the policy level rate contract and the PolicyLevelRates wrapper, whose list starts null
 * and holds rates sent together.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "PolicyLevelRate", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class PolicyLevelRate : PolicyLevelRateMain
    {
	}

	[DataContract(Name = "PolicyLevelRates", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class PolicyLevelRates : Common.Entities.BaseEntity
	{
		[DataMember]
		public List<PolicyLevelRate> PolicyLevelRateList { get; set; }
	}
}
