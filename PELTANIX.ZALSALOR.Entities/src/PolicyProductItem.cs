/*
 * Defines a policy product item that carries its detail list, plus a wrapper for a list of items;
 * Policy holds the same item type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "PolicyProductItem", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class PolicyProductItem : PolicyProductItemMain
	{
		[DataMember]
		public List<PolicyProductItemDetail> PolicyProductItemDetailList { get; set; }
	}

	[DataContract(Name = "PolicyProductItems", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class PolicyProductItems : Common.Entities.BaseEntity
	{
		[DataMember]
		public List<PolicyProductItem> PolicyProductItemList { get; set; }
	}

}
