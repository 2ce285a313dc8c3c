/*
 * Defines a plan code contract and a product item mapping that extends it with a mapping ID, a
 * code and a product item ID.
 */
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "PlanCode", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class PlanCode : PlanCodeMain
    {
		public PlanCode()
		{ }
	}

	/// <summary>
	/// Because it derives from PlanCode, it is serialized with PlanCode's members as well.
	/// </summary>
	[DataContract(Name = "ProductItemMapping", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class ProductItemMapping :PlanCode
    {
		[DataMember]
		public int ProductItemMappingID { get; set; }
		[DataMember]
		public string ProductItemMappingCode { get; set; }
		[DataMember]
		public int ProductItemID { get; set; }
	}
}
