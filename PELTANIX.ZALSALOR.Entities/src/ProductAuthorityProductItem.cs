/*
 * Links a product authority entry to a full ProductItem object, which is serialized nested inside
 * it.
 */
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "ProductAuthorityProductItem", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class ProductAuthorityProductItem: ProductAuthorityProductItemMain
	{
		[DataMember]
		public ProductItem ProductItem { get; set; }
	}
}
