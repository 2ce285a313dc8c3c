/*
 * Defines the product item contract and a BaseEntity wrapper carrying a list of product items;
 * both contract names default to their class names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class ProductItem : ProductItemMain
	{
		public ProductItem() { }
	}

	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class ProductItems : Common.Entities.BaseEntity
	{
		[DataMember]
		public List<ProductItem> ProductItemList { get; set; }
	}
}
