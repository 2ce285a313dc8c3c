/*
 * Defines the transfer arrangement contract and a TransferArrangements wrapper carrying a list of
 * them; both carry the Custom attribute with their own names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "TransferArrangement", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	[Custom("TransferArrangement", "TransferArrangement")]
	public class TransferArrangement : TransferArrangementMain
	{
	}

	[DataContract(Name = "TransferArrangements", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	[Custom("TransferArrangements", "TransferArrangements")]
	public class TransferArrangements : BaseEntity
	{
		/// <summary>
		/// The list is null until assigned.
		/// </summary>
		[DataMember]
		public List<TransferArrangement> TransferArrangementList { get; set; }
	}
}
