/*
 * Reconciliation data contracts: deposit-versus-revenue totals with write-offs, single adjustment
 * transactions, revenue and receivable write-offs, carrier deposits, fee-selection IDs and
 * disclosure records. Each class is a plain property bag deriving from BaseEntity with no
 * behaviour, so all rules live in the code that fills and reads them. Several classes set the
 * contract Name explicitly, so the class can be renamed without changing the serialized name.
 * Money appears as double?, double and decimal in different classes, so moving amounts between
 * them needs explicit conversion.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Totals for one reconciliation pass. The IDs of the deposits, commissions, files and carriers
    /// involved are each carried as a single string rather than a list, so the writer and the
    /// reader must agree on its format.
    /// </summary>
    [DataContract(Name = "DepositReconMain", Namespace = "http://contracts.example")]
    public class DepositReconMain : BaseEntity
    {
        [DataMember]
        public string CarrierDepositIDs { get; set; }

        [DataMember]
        public string CarrierCommissonIDs { get; set; }

        /// <summary>
        /// These amounts are double?, so null means not supplied and stays distinct from 0.0;
        /// DataContractSerializer writes a null as an explicit nil element by default.
        /// </summary>
        [DataMember]
        public double? TotalDepositAmount { get; set; }

        [DataMember]
        public double? TotalRevenueAmount { get; set; }

        /// <summary>
        /// Copying this into RevenueReconMain.VarianceAmount, a plain double, needs a default such
        /// as VarianceAmount ?? 0, because .Value throws InvalidOperationException on null.
        /// </summary>
        [DataMember]
        public double? VarianceAmount { get; set; }

        [DataMember]
        public double? WriteOffAmount { get; set; }

        [DataMember]
        public DateTime? StatementDate { get; set; }

        [DataMember]
        public DateTime? DepositDate { get; set; }

        /// <summary>
        /// A plain int, so an absent reason arrives as 0 while the WriteOffReason text may still be
        /// null.
        /// </summary>
        [DataMember]
        public int WriteOffReasonID { get; set; }

        [DataMember]
        public string WriteOffReason { get; set; }

        [DataMember]
        public string WriteOffNotes { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public double? DepositAmount { get; set; }

        /// <summary>
        /// A nested CompanyBase contract serialized inline with the deposit; it may be null.
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }

        [DataMember]
        public int CarrierGroupID { get; set; }

        [DataMember]
        public string FileLoadIDs { get; set; }
        
        [DataMember]
        public string DepositNumber { get; set; }

        [DataMember]
        public string CheckWireNumber { get; set; }

        /// <summary>
        /// Despite its name this is a bool, so only two kinds of reconciliation can be expressed;
        /// callers decide which value means which.
        /// </summary>
        [DataMember]
        public bool DepositReconType { get; set; }

        [DataMember]
        public string DepositSubcategory { get; set; }

        [DataMember]
        public string RevenueSubcategory { get; set; }

        /// <summary>
        /// The deposit and revenue sides each keep their own file and carrier ID strings, alongside
        /// the combined FileLoadIDs and CarrierDepositIDs above.
        /// </summary>
        [DataMember]
        public string DepositFileIDs { get; set; }

        [DataMember]
        public string RevenueFileIDs { get; set; }

        [DataMember]
        public string DepositCarrierIDs { get; set; }

        [DataMember]
        public string RevenueCarrierIDs { get; set; }
    }

    /// <summary>
    /// One adjustment transaction against a policy, flattened. Each related record appears as an
    /// int ID next to its display text (CarrierID/Carrier, CommissionTypeID/CommissionType,
    /// AgentID/AgentCode), and nothing links the pair, so they can disagree.
    /// </summary>
    [DataContract(Name = "AdjustmentReconMain", Namespace = "http://contracts.example")]
    public class AdjustmentReconMain : BaseEntity
    {
        [DataMember]
        public int PolicyID { get; set; }

        [DataMember]
        public string PolicyNumber { get; set; }

        [DataMember]
        public int CarrierID { get; set; }

        [DataMember]
        public string Carrier { get; set; }

        [DataMember]
        public int CarrierGroupID { get; set; }

        [DataMember]
        public string CarrierGroup { get; set; }

        [DataMember]
        public DateTime? TransactionDate { get; set; }

        [DataMember]
        public string TransactionCode { get; set; }

        /// <summary>
        /// Amount is nullable, but Premium, Commission and the earned figures below are plain
        /// doubles that read 0 when unset.
        /// </summary>
        [DataMember]
        public double? Amount { get; set; }

        [DataMember]
        public int CommissionTypeID { get; set; }

        [DataMember]
        public string CommissionType { get; set; }

        /// <summary>
        /// CommissionRate is decimal while Premium and Commission are double, and C# has no
        /// implicit conversion between them. Premium * CommissionRate does not compile; it needs a
        /// cast such as (decimal)Premium * CommissionRate.
        /// </summary>
        [DataMember]
        public decimal CommissionRate { get; set; }

        [DataMember]
        public double Commission { get; set; }

        [DataMember]
        public DateTime? EffectiveDate { get; set; }

        [DataMember]
        public DateTime? PaidToDate { get; set; }

        [DataMember]
        public DateTime? DueDate { get; set; }

        [DataMember]
        public double Premium { get; set; }

        /// <summary>
        /// Months and AdvanceMonths are counts held as int, defaulting to 0 if the sender omits
        /// them.
        /// </summary>
        [DataMember]
        public int Months { get; set; }

        [DataMember]
        public DateTime? StatementDate { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public int CarrierCommissionID { get; set; }

        [DataMember]
        public DateTime? StatementFromDate { get; set; }

        [DataMember]
        public DateTime? StatementToDate { get; set; }

        [DataMember]
        public string DepositNumber { get; set; }

        [DataMember]
        public int PaymentFrequencyID { get; set; }

        [DataMember]
        public int AdvanceMonths { get; set; }

        [DataMember]
        public double CommissionablePremium { get; set; }

        [DataMember]
        public double EarnedCommission { get; set; }

        [DataMember]
        public string ProductItemCode { get; set; }


        [DataMember]
        public string TransactionDesc { get; set; }

        [DataMember]
        public int PolicyYear { get; set; }

        [DataMember]
        public int ProductItemID { get; set; }

        [DataMember]
        public int ProductID { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public string AgentCode { get; set; }

        [DataMember]
        public int SubscriberCount { get; set; }

        [DataMember]
        public int MemberCount { get; set; }

        [DataMember]
        public DateTime? DepositDate { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        [DataMember]
        public int PremiumTypeID { get; set; }

        [DataMember]
        public string PremiumType { get; set; }

    }

    /// <summary>
    /// The revenue and receivable write-offs mirror each other: each side has an amount, a reason
    /// ID, reason text, notes and a total. Both a single ReceivableID and a ReceivableIDs string
    /// exist, so callers must decide which one they fill.
    /// </summary>
    [DataContract(Name = "RevenueReconMain", Namespace = "http://contracts.example")]
    public class RevenueReconMain : BaseEntity
    {
        [DataMember]
        public int RevenueID { get; set; }

        [DataMember]
        public double WriteOffRevenueAmount { get; set; }

        [DataMember]
        public int RevenueWriteOffReasonID { get; set; }

        [DataMember]
        public string RevenueWriteOffReason { get; set; }

        [DataMember]
        public string RevenueNotes { get; set; }

        [DataMember]
        public double RevenueTotalAmount { get; set; }

        [DataMember]
        public string CarrierCommissonIDs { get; set; }

        /// <summary>
        /// A plain double here, unlike the double? of the same name on DepositReconMain, so a
        /// missing variance cannot be null and becomes 0.
        /// </summary>
        [DataMember]
        public double VarianceAmount { get; set; }

        [DataMember]
        public int ReceivableID { get; set; }

        [DataMember]
        public string ReceivableIDs { get; set; }

        [DataMember]
        public double WriteOffReceivableAmount { get; set; }

        [DataMember]
        public int ReceivableWriteOffReasonID { get; set; }

        [DataMember]
        public string ReceivableWriteOffReason { get; set; }

        [DataMember]
        public string ReceivableNotes { get; set; }

        [DataMember]
        public double ReceivableTotalAmount { get; set; }

        [DataMember]
        public int PaymentTypeID { get; set; }

        [DataMember]
        public int CarrierID { get; set; }

        [DataMember]
        public int PolicyID { get; set; }

        [DataMember]
        public string PolicyNumber { get; set; }

        [DataMember]
        public double? Amount { get; set; }

        [DataMember]
        public DateTime? StatementFromDate { get; set; }

        [DataMember]
        public DateTime? StatementToDate { get; set; }

        [DataMember]
        public DateTime? StatementDate { get; set; }

        [DataMember]
        public int ReceivableDetailID { get; set; }

        [DataMember]
        public int CarrierGroupID { get; set; }

        [DataMember]
        public string Carrier { get; set; }

        [DataMember]
        public string CarrierGroupName { get; set; }

        /// <summary>
        /// CarrierCommissionID is int? in this class but int in AdjustmentReconMain, so it can be
        /// null only here.
        /// </summary>
        [DataMember]
        public int? CarrierCommissionID { get; set; }

        [DataMember]
        public string ProductTypeName { get; set; }

        [DataMember]
        public int ProductTypeID { get; set; }

        [DataMember]
        public string DistributionCode { get; set; }

        [DataMember]
        public DateTime? PolicyEffectiveDate { get; set; }

        /// <summary>
        /// GroupBY and GroupBYID are both strings, so any grouping value, numeric or not, travels
        /// as text.
        /// </summary>
        [DataMember]
        public string GroupBY { get; set; }

        [DataMember]
        public string GroupBYID { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        [DataMember]
        public string FileLoadIDs { get; set; }

        [DataMember]
        public string PolicyIDs { get; set; }

        /// <summary>
        /// RollbackRecon is an int rather than a bool, so it can carry more than two values; this
        /// class interprets none of them.
        /// </summary>
        [DataMember]
        public int RollbackRecon { get; set; }

    }


    /// <summary>
    /// A carrier deposit record that holds CarrierGroupBase and CarrierBase objects instead of ID
    /// fields, so carrier details come from those nested objects, which may be null.
    /// </summary>
    [DataContract(Name = "CarrierDepositMain", Namespace = "http://contracts.example")]
    public class CarrierDepositMain : BaseEntity
    {
        [DataMember]
        public int CarrierDepositID { get; set; }

        [DataMember]
        public CarrierGroupBase CarrierGroup { get; set; }

        [DataMember]
        public CarrierBase Carrier { get; set; }

        [DataMember]
        public string DepositNumber { get; set; }

        [DataMember]
        public DateTime? DepositDate { get; set; }

        [DataMember]
        public DateTime? PayStartDate { get; set; }

        [DataMember]
        public DateTime? PayEndDate { get; set; }

        /// <summary>
        /// A non-nullable decimal here, whereas DepositReconMain.DepositAmount is double?. Moving a
        /// value there needs an explicit (double) cast, and moving one back needs a null check as
        /// well.
        /// </summary>
        [DataMember]
        public decimal DepositAmount { get; set; }

        [DataMember]
        public string CheckWireNumber { get; set; }

        [DataMember]
        public string DepositStatus { get; set; }

        [DataMember]
        public string Notes { get; set; }

        /// <summary>
        /// This type is fully qualified from the Custom.Entities namespace, which this file does
        /// not import with a using directive.
        /// </summary>
        [DataMember]
        public PELTANIX.ZALSALOR.Custom.Entities.CarrierDepositAdditionalInfo CarrierDepositAdditionalInformation { get; set; }

    }

    /// <summary>
    /// Holds agent, carrier, arrangement and RAID integer IDs with one bool,
    /// CreateRAApprovalTransaction; the contract Name is set explicitly.
    /// </summary>
    [DataContract(Name = "DetermineFeeSelectionMain", Namespace = "http://contracts.example")]
    [CustomAttribute("DetermineFeeSelectionMain", "DetermineFeeSelectionMain")]
    public class DetermineFeeSelectionMain : BaseEntity
    {
        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public string AgentCode { get; set; }

        [DataMember]
        public int RAArrangementID { get; set; }

        [DataMember]
        public bool CreateRAApprovalTransaction { get; set; }

        [DataMember]
        public int RAID { get; set; }

        [DataMember]
        public int CarrierID { get; set; }

        [DataMember]
        public int WaiveArrangementID { get; set; }
    }

    /// <summary>
    /// DataContract is given no Name here, so the contract takes the class name DisclosureMain, and
    /// renaming the class changes the serialized name.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example")]
    [CustomAttribute("DisclosureMain", "DisclosureMain")]
    public class DisclosureMain : BaseEntity
    {
        [DataMember]
        public int DisclosureID { get; set; }
        [DataMember]
        public string DisclosureName { get; set; }
        [DataMember]
        public int TransactionID { get; set; }
        [DataMember]
        public string TransactionName { get; set; }
        [DataMember]
        public int AgentID { get; set; }
        [DataMember]
        public string AgentCode { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public string UniqueID { get; set; }
        [DataMember]
        public int EntityID { get; set; }
        [DataMember]
        public int EntityTypeID { get; set; }
        [DataMember]
        public string Content { get; set; }
        [DataMember]
        public string Template { get; set; }
        [DataMember]
        public string DocumentPath { get; set; }
        [DataMember]
        public string Signature { get; set; }
        /// <summary>
        /// SignatureDate and the disclosure from and to dates are nullable, so they can be left
        /// null instead of holding DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? SignatureDate { get; set; }
        [DataMember]
        public bool IAgree { get; set; }
        [DataMember]
        public string DisplayText { get; set; }
        [DataMember]
        public DateTime? DisclosureFromDate { get; set; }
        [DataMember]
        public DateTime? DisclosureToDate { get; set; }
        [DataMember]
        public bool IsPublished { get; set; }

        /// <summary>
        /// Serialized under this exact all-capitals name. Data contract member names are
        /// case-sensitive, so a sender using IsAppointmentFeePaid would leave this false.
        /// </summary>
        [DataMember]
        public bool ISAPPOINTMENTFEEPAID { get; set; }

        [DataMember]
        public PELTANIX.ZALSALOR.Custom.Entities.FCRAAdditionalInformation FCRAAdditionalInformationFields { get; set; }

        /// <summary>
        /// AckAgree, ExecSign, IAgree and IsAgency are independent bools; nothing here requires any
        /// combination of them.
        /// </summary>
        [DataMember]
        public bool AckAgree { get; set; }

        [DataMember]
        public bool ExecSign { get; set; }

        [DataMember]
        public bool IsAgency { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string ContractTypeName { get; set; }
    }
}
