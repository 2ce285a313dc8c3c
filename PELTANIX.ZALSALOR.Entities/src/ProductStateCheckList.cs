/*
 * Exposes ProductStateCheckListMain as the "ProductStateCheckList" contract, the element type of
 * ProductState's checklist.
 */
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "ProductStateCheckList", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class ProductStateCheckList : ProductStateCheckListMain
	{
		public ProductStateCheckList() { }
	}
}
