/*
 * Exposes ProductAuthorityMain as the "ProductAuthority" data contract with only an empty
 * constructor.
 */
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "ProductAuthority", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class ProductAuthority: ProductAuthorityMain
	{
		public ProductAuthority()
		{}
	}
}
