/*
 * Declares data contracts for approval transactions and workflow bookmarks: each item class adds
 * nothing to its base beyond a wire name, and each plural class derives from BaseEntity and
 * serializes its items through one list member.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	/// <summary>
	/// The explicit Name pins the wire name.
	/// </summary>
	[DataContract(Name = "ApprovalTransaction", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class ApprovalTransaction : ApprovalTransactionMain
	{
	}

	[DataContract(Name = "ApprovalTransactions", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class ApprovalTransactions : Common.Entities.BaseEntity
	{
		[DataMember]
		public List<ApprovalTransaction> ApprovalTransactionList { get; set; }
	}

	[DataContract(Name = "WFBookmark", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class WFBookmark : WFBookmarkMain
	{
	}

	[DataContract(Name = "WFBookmarks", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class WFBookmarks : Common.Entities.BaseEntity
	{
		[DataMember]
		public List<WFBookmark> BookmarkList { get; set; }
	}
	/// <summary>
	/// ApproverDetail alone has no DataContract attribute, so its wire name is not pinned.
	/// </summary>
	public class ApproverDetail : ApproverDetailMain { }
}
