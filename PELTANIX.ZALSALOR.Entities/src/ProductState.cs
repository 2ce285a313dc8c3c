/*
 * Defines a product state that holds its checklist entries, and a wrapper carrying a list of
 * product states.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class ProductState : ProductStateMain
	{
		/// <summary>
		/// The property shares its name with its element type, ProductStateCheckList.
		/// </summary>
		[DataMember]
		public List<ProductStateCheckList> ProductStateCheckList { get; set; }
	}

	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class ProductStates : Common.Entities.BaseEntity
	{
		[DataMember]
		public List<ProductState> ProductStateList { get; set; }
	}
}
