/*
 * Declares the serializable data contracts used to apply premium suspense: a suspense detail row,
 * a premium adjustment row, a batch summary, bill group and policy rows, bill group due dates, a
 * manually created suspense record and a bill group list item. The classes only hold data. Apart
 * from a computed display name and a payment mode that starts at -1, each member is a plain
 * property that stores whatever is assigned. Each class derives from BaseEntity and sets its
 * contract name and namespace explicitly, so serialized payloads keep those names even if a class
 * is renamed. No class refers to another; CreateSuspenseMain repeats batch and policy fields found
 * in two of the others instead of holding them.
 */
using System;
using System.Runtime.Serialization;
using System.Web;
using System.Web.Security;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using PELTANIX.ZALSALOR.Custom.Portal.Entities;
using PELTANIX.ZALSALOR.STS.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
     //Batch Tab
    [DataContract(Name = "ApplyPremiumSuspenseDetailMain", Namespace = "http://schemas.example")]
    public class ApplyPremiumSuspenseDetailMain : BaseEntity
    {
        /// <summary>
        /// Only members marked DataMember, like this one, are written to and read from the
        /// serialized form. A property added to any of these classes without the attribute is
        /// silently left out of the contract.
        /// </summary>
        [DataMember]
        public int SuspensePremiumID { get; set; }
        [DataMember]
        public string ClientName { get; set; }
        [DataMember]
        public DateTime? DueDate { get; set; }
        [DataMember]
        public string BatchNumber { get; set; }
        /// <summary>
        /// Amount is nullable, so a row with no amount stays null instead of reading as 0.
        /// </summary>
        [DataMember]
        public decimal? Amount { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string PaymentMode { get; set; }
        [DataMember]
        public string PremiumMode { get; set; }
        [DataMember]
        public string CheckNumber { get; set; }
        [DataMember]
        public bool Delete { get; set; }
        [DataMember]
        public int PolicyID { get; set; }
    }
    /// <summary>
    /// CycleDate, TransactionDate and DueDate are strings here rather than DateTime? as in the
    /// other suspense classes. Values therefore travel in whatever text format the sender produces,
    /// and any parsing happens outside this class.
    /// </summary>
    [DataContract(Name = "ApplyPremiumAdjustmentDetailMain", Namespace = "http://schemas.example")]
    public class ApplyPremiumAdjustmentDetailMain : BaseEntity
    {    
        [DataMember]
        public int EmployeeAdjustmentID { get; set; }
        [DataMember]
        public string CycleDate { get; set; }
        [DataMember]
        public string TransactionDate { get; set; }
        [DataMember]
        public string PolicyNumber { get; set; }
        [DataMember]
        public string CoverageCode { get; set; }
        [DataMember]
        public string Class { get; set; }
        [DataMember]
        public string Volume { get; set; }
        [DataMember]
        public string DueDate { get; set; }
        [DataMember]
        public string PremiumFor { get; set; }
        /// <summary>
        /// Premium is a double, while the other suspense classes carry money as decimal?.
        /// Converting between them can lose exact cents, and a missing premium reads as 0 rather
        /// than null.
        /// </summary>
        [DataMember]
        public double Premium { get; set; }
        [DataMember]
        public string Reason { get; set; }
        [DataMember]
        public string User { get; set; }
        [DataMember]
        public string IsSpouseCoverage { get; set; }
        [DataMember]
        public string IsChildCoverage { get; set; }
        [DataMember]
        public string EmployeeName { get; set; }
        [DataMember]
        public string PlanType { get; set; }
        [DataMember]
        public string PlanOption { get; set; }
        [DataMember]
        public string CertNumber { get; set; }
        /// <summary>
        /// Select is an int rather than a bool, so it is not limited to two values, and a new
        /// instance reports 0.
        /// </summary>
        [DataMember]
        public int Select { get; set; }
    }
    /// <summary>
    /// Both totals are nullable, so a batch with nothing applied can carry null instead of 0.
    /// Lifted decimal arithmetic on them yields null if either side is null, for example
    /// TotalAmount 500 minus a null TotalAmountApplied.
    /// </summary>
    [DataContract(Name = "ApplySuspenseBatchMain", Namespace = "http://schemas.example")]
    public class ApplySuspenseBatchMain : BaseEntity
    {
        [DataMember]
        public int BatchID { get; set; }
        [DataMember]
        public string BatchNumber { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public decimal? TotalAmount { get; set; }
        [DataMember]
        public decimal? TotalAmountApplied { get; set; }
    }
  
    //Bill Group and Description Tab
    [DataContract(Name = "ApplySuspenseBillGroupAndDescriptionMain", Namespace = "http://schemas.example")]
    public class ApplySuspenseBillGroupAndDescriptionMain : BaseEntity
    {
        [DataMember]
        public string PolicyNumber { get; set; }
        [DataMember]
        public string BillGroupNumber { get; set; }
        [DataMember]
        public int CustomerID { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string BillGroupName { get; set; }
        /// <summary>
        /// The value is computed from BillGroupName. Null gives an empty string, a name longer than
        /// three characters is cut to its first three, and a shorter name is returned whole, so
        /// "WESTERN" gives "WES" and "AB" gives "AB". The empty setter discards any value,
        /// including one read back during deserialization, so the property always follows
        /// BillGroupName.
        /// </summary>
        [DataMember]
        public string BillGroupNameForDisplay { get { return BillGroupName == null ? string.Empty : BillGroupName.Length > 3 ? BillGroupName.Substring(0, 3) : BillGroupName; } set { } }
        [DataMember]
        public int CarrierID { get; set; }
        [DataMember]
        public string Carrier { get; set; }
    }

    //Policy Tab
    [DataContract(Name = "ApplySuspensePolicyMain", Namespace = "http://schemas.example")]
    public class ApplySuspensePolicyMain : BaseEntity
    {
        [DataMember]
        public int SuspensePremiumID { get; set; }
        [DataMember]
        public string PolicyNumber { get; set; }
        [DataMember]
        public string MasterPolicyNumber { get; set; }
        [DataMember]
        public string BillGroupNumber { get; set; }
        [DataMember]
        public string BillGroupName { get; set; }
        [DataMember]
        public string BillType { get; set; }
        [DataMember]
        public int PaymentModeID { get; set; }
        [DataMember]
        public string PaymentMode { get; set; }
        [DataMember]
        public string ClientName { get; set; }
        [DataMember]
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// OriginalDueDate sits beside DueDate, so a row can carry two separate due dates. Nothing
        /// in this class keeps them in step.
        /// </summary>
        [DataMember]
        public DateTime? OriginalDueDate { get; set; }
        [DataMember]
        public DateTime? TransactionDate { get; set; }
        [DataMember]
        public decimal? Amount { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public bool IsCombined { get; set; }
        [DataMember]
        public int CarrierID { get; set; }
        [DataMember]
        public string Carrier { get; set; }
        [DataMember]
        public string PremiumStatus { get; set; }
        [DataMember]
        public string CheckNumber { get; set; }
        [DataMember]
        public string PolicyStatus { get; set; }
        [DataMember]
        public string BillGroupStatus { get; set; }
        [DataMember]
        public bool MissingPayment { get; set; }
        [DataMember]
        public string BatchNumber { get; set; }
        [DataMember]
        public bool PolicyNumberExists { get; set; }
        /// <summary>
        /// Unlike the computed property of the same name on
        /// ApplySuspenseBillGroupAndDescriptionMain, this is a plain auto-property. It is not
        /// derived from BillGroupName and holds exactly what is assigned, untrimmed.
        /// </summary>
        [DataMember]
        public string BillGroupNameForDisplay { get; set; }
    }
    /// <summary>
    /// Pairs a policy number and bill group number with one due date and both statuses. DueDate and
    /// TransactionDate are nullable, so either can be absent.
    /// </summary>
    [DataContract(Name = "ApplySuspenseBillGroupDueDateMain", Namespace = "http://schemas.example")]
    public class ApplySuspenseBillGroupDueDateMain : BaseEntity
    {
        [DataMember]
        public string PolicyNumber { get; set; }
        [DataMember]
        public string BillGroupNumber { get; set; }
        [DataMember]
        public DateTime? DueDate { get; set; }
        [DataMember]
        public DateTime? TransactionDate { get; set; }
        [DataMember]
        public string BillCategory { get; set; }
        [DataMember]
        public string PolicyStatus { get; set; }
        [DataMember]
        public string BillGroupStatus { get; set; }
    }

    //Manually Create Suspense Screen
    [DataContract(Name = "CreateSuspenseMain", Namespace = "http://schemas.example")]
    public class CreateSuspenseMain : BaseEntity
    {
        #region Batch Tab
        /// <summary>
        /// The batch region repeats the five members of ApplySuspenseBatchMain. The policy region
        /// repeats most of ApplySuspensePolicyMain, minus ClientName, OriginalDueDate and
        /// PremiumStatus, and adds EditMode. Nothing in these classes copies values between them,
        /// so a field added to one is not reflected in the others.
        /// </summary>
        [DataMember]
        public int BatchID { get; set; }
        [DataMember]
        public string BatchNumber { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public decimal? TotalAmount { get; set; }
        [DataMember]
        public decimal? TotalAmountApplied { get; set; }
        #endregion

        #region Policy Tab
        [DataMember]
        public string PolicyNumber { get; set; }
        [DataMember]
        public string MasterPolicyNumber { get; set; }
        [DataMember]
        public string BillGroupNumber { get; set; }
        [DataMember]
        public string BillGroupName { get; set; }
        [DataMember]
        public string BillGroupNameForDisplay { get; set; }
        [DataMember]
        public string PaymentMode { get; set; }
        /// <summary>
        /// Because the property is backed by _paymentModeID, which starts at -1, a newly
        /// constructed instance reports -1 instead of the int default of 0 until a value is
        /// assigned.
        /// </summary>
        [DataMember]
        public int PaymentModeID { get { return _paymentModeID; } set { _paymentModeID = value; } }
        [DataMember]
        public DateTime? DueDate { get; set; }
        [DataMember]
        public DateTime? TransactionDate { get; set; }
        [DataMember]
        public decimal? Amount { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public bool IsCombined { get; set; }
        [DataMember]
        public int CarrierID { get; set; }
        [DataMember]
        public string CheckNumber { get; set; }
        [DataMember]
        public bool MissingPayment { get; set; }
        [DataMember]
        public string BillType { get; set; }
        [DataMember]
        public string PolicyStatus { get; set; }
        [DataMember]
        public string BillGroupStatus { get; set; }
        [DataMember]
        public string Carrier { get; set; }
        [DataMember]
        public bool PolicyNumberExists { get; set; }
        [DataMember]
        public bool EditMode { get; set; }
        [DataMember]
        public int SuspensePremiumID { get; set; }
        #endregion
        /// <summary>
        /// This field holds the starting value behind PaymentModeID. It is not a data member
        /// itself, so it reaches the serialized form only through that property.
        /// </summary>
        private int _paymentModeID = -1;
    }

    /// <summary>
    /// Unlike the other bill group classes here, this one carries CustomerBillGroupID as its key.
    /// Being an int, that key reads 0 on a new instance.
    /// </summary>
    [DataContract(Name = "SuspenseBillGroupMain", Namespace = "http://schemas.example")]
    public class SuspenseBillGroupMain : BaseEntity
    {
        [DataMember]
        public int CustomerBillGroupID { get; set; }
        [DataMember]
        public string BillGroupNumber { get; set; }
        [DataMember]
        public string BillGroupName { get; set; }
        [DataMember]
        public string PolicyNumber { get; set; }
    }


}
