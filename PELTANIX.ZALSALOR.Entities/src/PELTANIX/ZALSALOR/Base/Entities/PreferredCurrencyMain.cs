/*
 * Records the currency an entity prefers, from a required start date to an optional end date, with
 * the master currency given as both ID and name.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Base.Entities
{
	[DataContract(Namespace = DataContractNamespace.ZALSALOR)]
	public class PreferredCurrencyMain : BaseEntity
	{
		#region Perperties

		[DataMember]
		public int PreferredCurrencyID { get; set; }

		[DataMember]
		public int CurrencyMasterID { get; set; }

		[DataMember]
		public string MasterCurrency { get; set; }

		[DataMember]
		public int EntityID { get; set; }

		[DataMember]
		public int EntityTypeID { get; set; }

		/// <summary>
		/// FromDate is not nullable, so an unset value serializes as DateTime.MinValue; ToDate may
		/// be null.
		/// </summary>
		[DataMember]
		public DateTime FromDate { get; set; }

		[DataMember]
		public DateTime? ToDate { get; set; }

		#endregion
	}
}
