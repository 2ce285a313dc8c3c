/*
 * Exposes ProductAuthorityDetailMain as the "ProductAuthorityDetail" data contract, adding only a
 * parameterless constructor.
 */
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "ProductAuthorityDetail", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class ProductAuthorityDetail : ProductAuthorityDetailMain
	{
		public ProductAuthorityDetail() { }
	}
}
