/*
 * Defines the subscriber or member contract and a BaseEntity wrapper carrying a list of them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "PolicySubScriberOrMember", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class PolicySubScriberOrMember : PolicySubScriberOrMemberMain
    {
	}

	[DataContract(Name = "PolicySubScriberOrMembers", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class PolicySubScriberOrMembers : Common.Entities.BaseEntity
	{
		/// <summary>
		/// The wire member name is PolicySubscriberOrMemberList, the same as the matching property
		/// on Policy.
		/// </summary>
		[DataMember]
		public List<PolicySubScriberOrMember> PolicySubscriberOrMemberList { get; set; }
	}
}
