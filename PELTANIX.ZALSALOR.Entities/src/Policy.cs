/*
 * Builds the policy aggregate: a policy carries lists of agents, cross references, product items,
 * subscribers or members and coverages, and a wrapper carries a list of policies.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "Policy", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class Policy : PolicyMain
    {
		[DataMember]
		public List<PolicyAgent> PolicyAgentList { get; set; }
		[DataMember]
		public List<EntityCrossReference> EntityCrossReferenceList { get; set; }
		[DataMember]
		public List<PolicyProductItem> PolicyProductItemList { get; set; }
		[DataMember]
		public List<PolicySubScriberOrMember> PolicySubscriberOrMemberList { get; set; }
		[DataMember]
		public List<PolicyCoverage> PolicyCoverageList { get; set; }

		/// <summary>
		/// Separate from PolicyCoverageList; this class does not link the single coverage to the
		/// list.
		/// </summary>
		[DataMember]
		public PolicyCoverage PolicyCoverage { get; set; }
	}

	[DataContract(Name = "Policies", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class Policies : Common.Entities.BaseEntity
	{
		[DataMember]
		public List<Policy> PolicyList { get; set; }
	}
}
