/*
 * Full adjustment voucher contract layered on AdjustmentVoucherBase: the policy and carrier it
 * concerns, amount and dates, approval and processing state, payment and bank account fields, fee
 * and licence lookups, and a nested additional-info object. Many coded fields are nullable ints
 * tagged with LookUp metadata naming a category, while the plain int ids default to 0 when unset.
 * Base members serialize first, then these.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract (Namespace = "http://www.entities.example", Name = "AdjustmentVoucherMain")]
	public class AdjustmentVoucherMain : AdjustmentVoucherBase
	{
		[DataMember]
		public int EntityID { get; set; }

		[DataMember]
		public int EntityTypeID { get; set; }

		[DataMember]
		public int CarrierID { get; set; }

		[DataMember]
		public int PolicyID { get; set; }

		[DataMember]
		[AllowHtml]
		public string InsuredName { get; set; }

		[DataMember]
		public string PolicyNumber { get; set; }

		[DataMember]
		public string InsuredNumber { get; set; }

		/// <summary>
		/// Dates here are nullable, so an unset VoucherDate, ApprovedDate or ProcessDate serializes
		/// as nil and reads back as null, unlike the int ids, which read back as 0.
		/// </summary>
		[DataMember]
		public DateTime? VoucherDate { get; set; }

		[DataMember]
		public int AdjCategoryID { get; set; }

		[DataMember]
		public string CategoryName { get; set; }

		[DataMember]
		public double? VoucherAmount { get; set; }

		/// <summary>
		/// ProcessModeID and ProcessMode carry the same LookUp category, one as a nullable int and
		/// one as a string, so a change to one lookup setting should be mirrored on the other.
		/// </summary>
		[DataMember]
		[LookUp(CategoryName = "Adjustment Process Mode", ShowChildItems = "0", SelectedValueMode = DisplayType.Code)]
		public int? ProcessModeID { get; set; }

		[DataMember]
		[LookUp(CategoryName = "Adjustment Process Mode", ShowChildItems = "0", SelectedValueMode = DisplayType.Code)]
		public string ProcessMode { get; set; }

		[DataMember]
		public int ApprovalID { get; set; }

		[DataMember]
		public string Approval { get; set; }

		[DataMember]
		public int ApprovalReasonID { get; set; }

		[DataMember]
		public string ApprovalReason { get; set; }

		[DataMember]
		public int ApprovedByID { get; set; }

		[DataMember]
		public string ApprovedBy { get; set; }

		[DataMember]
		public DateTime? ApprovedDate { get; set; }

		[DataMember]
		public bool IsProcessed { get; set; }

		[DataMember]
		public DateTime? ProcessDate { get; set; }

		[DataMember]
		[AllowHtml]
		public string Description { get; set; }

		[DataMember]
		[AllowHtml]
		public string Note { get; set; }

		[DataMember]
		public int PaymentID { get; set; }

		[DataMember]
		[LookUp(CategoryName = "Voucher Category Types", ShowChildItems = "0", SelectedValueMode = DisplayType.Code)]
		public int? VoucherTypeID { get; set; }

		[DataMember]
		[LookUp(CategoryName = "Voucher fee payment method", ShowChildItems = "0", SelectedValueMode = DisplayType.Code)]
		public int? PaymentMethod { get; set; }

		[DataMember]
		[LookUp(CategoryName = "Voucher Fee Type", ShowChildItems = "0", SelectedValueMode = DisplayType.Code)]
		public int? FeeType { get; set; }

		[DataMember]
		public string State { get; set; }

		[DataMember]
		[LookUp(CategoryName = "Line of Authority", ShowChildItems = "0", SelectedValueMode = DisplayType.Code)]
		public int? LineOfAuthority { get; set; }

		[DataMember]
		public int AcctNoID { get; set; }

		[DataMember]
		[LookUp(CategoryName = "Agent Appointment Type", ShowChildItems = "0", SelectedValueMode = DisplayType.Code)]
		public int? AppointmentTypeID { get; set; }

		[DataMember]
		public DateTime? PaymentDate { get; set; }

		[DataMember]
		public string BatchNumber { get; set; }

		/// <summary>
		/// ApplyDebitBalance and Exclude1099 are ints rather than bools, so they serialize as
		/// numbers and any value, not just 0 and 1, can arrive.
		/// </summary>
		[DataMember]
		public int ApplyDebitBalance { get; set; }

		[DataMember]
		[AllowHtml]
		public string AccountName { get; set; }

		/// <summary>
		/// AccountNumber and RoutingNumber are strings, so leading zeros survive serialization.
		/// </summary>
		[DataMember]
		public string AccountNumber { get; set; }

		[DataMember]
		public string RoutingNumber { get; set; }

		/// <summary>
		/// ShowChildItems is passed as the string "1" here, not a bool, matching the string form
		/// used on the other LookUp attributes.
		/// </summary>
		[DataMember]
		[LookUp(CategoryName = "Agent License Type", ShowChildItems = "1", SelectedValueMode = DisplayType.Code)]
		public int? LicenseClassID { get; set; }

		/// <summary>
		/// PaidByID and PaidThroughID name the same lookup category and differ only in
		/// ShowChildItems, "0" here and "1" on PaidThroughID.
		/// </summary>
		[DataMember]
		[LookUp(CategoryName = "Appointment Fee PaidBy", ShowChildItems = "0", SelectedValueMode = DisplayType.Code)]
		public int? PaidByID { get; set; }

		[DataMember]
		[LookUp(CategoryName = "Appointment Fee PaidBy", ShowChildItems = "1", SelectedValueMode = DisplayType.Code)]
		public int? PaidThroughID { get; set; }

		[DataMember]
		public bool IsNoCheck { get; set; }

		[DataMember]
		public bool IsCredit { get; set; }

		[DataMember]
		public bool IsAdvanceAdjusted { get; set; }

		[DataMember]
		public string DBAccount { get; set; }

		[DataMember]
		public string CBAccount { get; set; }

		[DataMember]
		public string MemoDesc { get; set; }

		[DataMember]
		public int Exclude1099 { get; set; }

		[DataMember]
		public bool IsAdminLevel { get; set; }

		[DataMember]
		public string AuthorizationNumber { get; set; }

		[DataMember]
		public int StatusID { get; set; }

		[DataMember]
		[AllowHtml]
		public string Carrier { get; set; }

		[DataMember]
		public bool IsPolicyBased { get; set; }

		/// <summary>
		/// A nested object serialized inside this contract; its type must itself be serializable by
		/// the data contract serializer, or serializing the whole voucher fails.
		/// </summary>
		[DataMember]
		public AdjustmentVoucherAdditionalInfo AdjustmentVoucherAdditionalInformation { get; set; }

		[DataMember]
		public int ArrangementID { get; set; }

		[DataMember]
		public string ArrangementCode { get; set; }

		[DataMember]
		public int ProductItemID { get; set; }

		[DataMember]
		public string ProductItems { get; set; }

		[DataMember]
		public int PreferredCurrencyID { get; set; }

		[DataMember]
		public string PreferredCurrency { get; set; }
    }
}
