/*
 * Extends PolicyBase with the full policy record exchanged by data contract: application and
 * status data, premiums and fees, billing and payment settings, replacement links, CMS enrollment
 * fields and nested custom-field objects. Every member has DataMember without Name or Order, so
 * each wire name is the property name and members serialize in alphabetical order after the
 * PolicyBase members. Nullable value types separate "not supplied" from zero, while plain int,
 * decimal and bool members read 0 or false when absent. The inherited constructor creates Company;
 * every other reference member starts null.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Web.Mvc;
using System.Xml.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The contract name PolicyMain must stay distinct within the shared namespace, because the
    /// serializer matches types by name and namespace together.
    /// </summary>
    [DataContract(Name = "PolicyMain", Namespace = "http://www.calvidex.org")]
    public class PolicyMain : PolicyBase
    {
        /// <summary>
        /// ActualPremium is nullable, so a missing amount stays null instead of reading 0, unlike
        /// the non-nullable premiums further down such as TargetPremium.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ActualPremium { get; set; }

        [DataMember]
        public Nullable<decimal> AdminFee { get; set; }

        [DataMember]
        public Nullable<DateTime> AnniversaryDate { get; set; }

        [DataMember]
        public Nullable<decimal> AnnualPremium { get; set; }

        [DataMember]
        public Nullable<DateTime> AppDate { get; set; }

        [DataMember]
        public Nullable<DateTime> AppEntryDate { get; set; }

        [DataMember]
        public string AppNumber { get; set; }

        /// <summary>
        /// ID members like this are plain int, so an absent value deserializes as 0 and cannot be
        /// told apart from an ID of 0.
        /// </summary>
        [DataMember]
        public int AppSubmissionMethodID { get; set; }

        [DataMember]
        public string AppSubmissionSource { get; set; }

        [DataMember]
        public int BillCategoryID { get; set; }

        [DataMember]
        public int BillingOption { get; set; }

        [DataMember]
        public string BillType { get; set; }

        [DataMember]
        public int CarrierID { get; set; }

        /// <summary>
        /// AllowHtml makes ASP.NET MVC model binding skip request validation for Carrier, so posted
        /// values that contain markup are accepted rather than rejected.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string Carrier { get; set; }

        [DataMember]
        public Nullable<decimal> CommPremium { get; set; }

        [DataMember]
        public string County { get; set; }

        /// <summary>
        /// CountyID sits next to the County text; its LookUp names the "County Name" source key
        /// with the DisplayType.ReturnValue mode.
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "County Name", SelectedValueMode = DisplayType.ReturnValue)]
        public int CountyID { get; set; }

        [DataMember]
        public int CustomerID { get; set; }

        [DataMember]
        public Nullable<DateTime> EffectiveDate { get; set; }

        [DataMember]
        public string EnrollmentType { get; set; }

        [DataMember]
        public int FieldOfficeContactID { get; set; }

        [DataMember]
        public int FieldOfficeID { get; set; }

        [DataMember]
        public string GrpNumber { get; set; }

        [DataMember]
        public Nullable<decimal> InitialAnnualPremium { get; set; }

        [DataMember]
        public Nullable<decimal> InitialCheck { get; set; }

        [DataMember]
        public Nullable<decimal> InitialDeposit { get; set; }

        [DataMember]
        public Nullable<DateTime> InstallationDate { get; set; }

        /// <summary>
        /// IsBilledAdvance and the other bool flags read false when the payload omits them, so
        /// false also covers "not sent".
        /// </summary>
        [DataMember]
        public bool IsBilledAdvance { get; set; }

        [DataMember]
        public bool IsBillingProrated { get; set; }

        [DataMember]
        public bool IsEligible { get; set; }

        /// <summary>
        /// IsEligibleReason is free text next to IsEligible; nothing here ties the two together.
        /// </summary>
        [DataMember]
        public string IsEligibleReason { get; set; }

        /// <summary>
        /// Renaming a DataMember property such as ReferalPolicyID changes its element name on the
        /// wire, so peers still using the old name would stop filling it. ReferralID below is a
        /// separate member.
        /// </summary>
        [DataMember]
        public int ReferalPolicyID { get; set; }

        [DataMember]
        public int IssuedAge { get; set; }

        [DataMember]
        public Nullable<DateTime> IssuedDate { get; set; }

        [DataMember]
        public int LeadSourceID { get; set; }

        [DataMember]
        public int LeadSourceOptionID { get; set; }

        [DataMember]
        public Nullable<DateTime> MailingDate { get; set; }

        [DataMember]
        public Nullable<decimal> ModalPremium { get; set; }

        /// <summary>
        /// NoOfMembers and NoOfSubscribers are nullable counts, whereas ContractedNumofMembers and
        /// ContractedNumofSubscribers further down are plain ints that read 0 when absent.
        /// </summary>
        [DataMember]
        public Nullable<int> NoOfMembers { get; set; }

        [DataMember]
        public Nullable<int> NoOfSubscribers { get; set; }

        [DataMember]
        public Nullable<DateTime> OriginalEffectiveDate { get; set; }

        /// <summary>
        /// PaidToDate and LastPaidToDate are stored side by side; nothing in this class derives
        /// either one from the other or from PaidToDays and PaidToMonths.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> PaidToDate { get; set; }

        [DataMember]
        public Nullable<DateTime> LastPaidToDate { get; set; }

        [DataMember]
        public int PaidToDays { get; set; }

        [DataMember]
        public int PaidToMonths { get; set; }

        [DataMember]
        public string PaymentFrequency { get; set; }

        [DataMember]
        public int PaymentFrequencyID { get; set; }

        [DataMember]
        public int PaymentMethodID { get; set; }

        [DataMember]
        public string PaymentMethod { get; set; }

        [DataMember]
        public int PaymentModeID { get; set; }

        [DataMember]
        public string PlanCode { get; set; }

        [DataMember]
        public int PlanID { get; set; }

        [DataMember]
        public int PolicyBlockNumber { get; set; }

        [DataMember]
        public string PolicyDeliveryMethod { get; set; }

        [DataMember]
        public int PolicyDeliveryMethodID { get; set; }

        [DataMember]
        public Nullable<decimal> PolicyFee { get; set; }

        [DataMember]
        public string PremiumCategory { get; set; }

        [DataMember]
        public Nullable<DateTime> ReceivedDate { get; set; }

        [DataMember]
        public int ReferralID { get; set; }

        [DataMember]
        public Nullable<DateTime> RenewalDate { get; set; }

        [DataMember]
        public int ReplacedPolicyID { get; set; }

        [DataMember]
        public string ReplacedPolicyNo { get; set; }

        [DataMember]
        public string ReplacedPolicyWritingAgent { get; set; }

        [DataMember]
        public string ReplacementStatus { get; set; }

        [DataMember]
        public string ReplacementStatusReason { get; set; }

        [DataMember]
        public int ReplacementStatusID { get; set; }

        [DataMember]
        public int ReplacementStatusReasonID { get; set; }

        [DataMember]
        public int ReplacingPolicyID { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public Nullable<DateTime> StatusDate { get; set; }

        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// StatusID and StatusReasonID both look up the "APPLICATION STATUS" category, one with
        /// ShowChildItems "0" and the other with "1". Only StatusReasonID sets the ReturnValue
        /// mode.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "APPLICATION STATUS", ShowChildItems = "0")]
        public int StatusID { get; set; }

        [DataMember]
        public string StatusReason { get; set; }

        [DataMember]
        public string Comments { get; set; }

        [DataMember]
        [LookUp(CategoryName = "APPLICATION STATUS", ShowChildItems = "1", SelectedValueMode = DisplayType.ReturnValue)]
        public int StatusReasonID { get; set; }

        [DataMember]
        public Nullable<DateTime> StatusReasonDate { get; set; }

        [DataMember]
        public Nullable<DateTime> SubmittedDate { get; set; }

        [DataMember]
        public Nullable<DateTime> TerminationDate { get; set; }

        [DataMember]
        public bool IsApplyAdvance { get; set; }

        [DataMember]
        public bool IsPolicyLevelRates { get; set; }

        /// <summary>
        /// EnrollmentAdditionalInformation, like the other nested info objects, stays null unless
        /// it is assigned or present in the payload.
        /// </summary>
        [DataMember]
        public EnrollmentAdditionalInfo EnrollmentAdditionalInformation { get; set; }

        [DataMember]
        public string PBPNumber { get; set; }

        [DataMember]
        public string HICNumber { get; set; }

        [DataMember]
        public string EncryptedHICNumber { get; set; }

        [DataMember]
        public Nullable<DateTime> ReportGenerationDate { get; set; }

        [DataMember]
        public string PlanType { get; set; }

        [DataMember]
        public string PriorPlanType { get; set; }

        [DataMember]
        public int PriorPlanTypeID { get; set; }

        /// <summary>
        /// The CMS cycle years are ints while CycleYear further down is a string, so comparing them
        /// needs a conversion.
        /// </summary>
        [DataMember]
        public int CMSCycleYearEffDate { get; set; }

        [DataMember]
        public int CMSCycleYearReportDate { get; set; }

        [DataMember]
        public int CMSStatusID { get; set; }

        [DataMember]
        public int CMSReasonID { get; set; }

        [DataMember]
        public string CMSReason { get; set; }

        /// <summary>
        /// FaceAmount, FaceValue and the premium breakdown below are non-nullable decimals, so an
        /// omitted value arrives as 0, the same as a real zero.
        /// </summary>
        [DataMember]
        public decimal FaceAmount { get; set; }

        [DataMember]
        public decimal FaceValue { get; set; }

        [DataMember]
        public int PolicyInsuredAge { get; set; }

        [DataMember]
        public int PolicySpouseAge { get; set; }

        [DataMember]
        public decimal RenewalFee { get; set; }

        [DataMember]
        public string SourceSystemName { get; set; }

        [DataMember]
        public int ContractedNumofSubscribers { get; set; }

        [DataMember]
        public int ContractedNumofMembers { get; set; }

        [DataMember]
        public int ContractTypeID { get; set; }

        [DataMember]
        public decimal SevenPayPremium { get; set; }

        [DataMember]
        public int BatchID { get; set; }

        [DataMember]
        public string BundleFlag { get; set; }

        [DataMember]
        public string CertKeyNumber { get; set; }

        [DataMember]
        public decimal TargetPremium { get; set; }

        [DataMember]
        public decimal WrittenPremium { get; set; }

        [DataMember]
        public decimal Cash { get; set; }

        /// <summary>
        /// The three PremiuminExcessofTarget members are separate values; nothing here relates them
        /// to TargetPremium or WrittenPremium.
        /// </summary>
        [DataMember]
        public decimal PremiuminExcessofTarget1 { get; set; }

        [DataMember]
        public decimal PremiuminExcessofTarget2 { get; set; }

        [DataMember]
        public decimal PremiuminExcessofTarget3 { get; set; }

        [DataMember]
        public decimal BasePremium { get; set; }

        [DataMember]
        public decimal TermPremium { get; set; }

        [DataMember]
        public decimal WaiverPremium { get; set; }

        [DataMember]
        public decimal ScheduleAdditionalPremium { get; set; }

        [DataMember]
        public decimal LumpSumPremium { get; set; }

        [DataMember]
        public decimal AccidentalDeathPremium { get; set; }

        [DataMember]
        public decimal Value { get; set; }

        [DataMember]
        public decimal CommissionableAssetValue { get; set; }

        [DataMember]
        public Nullable<DateTime> MaterialChangeDate { get; set; }

        [DataMember]
        public decimal MaxCapAmount { get; set; }

        [DataMember]
        public string LeadCode { get; set; }

        [DataMember]
        public bool HasSplit { get; set; }

        [DataMember]
        public bool IsGuaranteedIssue { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public PolicyAdditionalInfo PolicyAdditionalInformation { get; set; }

        /// <summary>
        /// PolicyCustomAdditionalInformation holds a single PolicyUdfield and UDFIELDLIST holds
        /// many; this class does not link the two.
        /// </summary>
        [DataMember]
        public PolicyUdfield PolicyCustomAdditionalInformation { get; set; }

        /// <summary>
        /// No constructor creates this list, so it is null until assigned and needs a null check
        /// before iterating.
        /// </summary>
        [DataMember]
        public List<PolicyUdfield> UDFIELDLIST { get; set; }

        /// <summary>
        /// ModalFactor is nullable, and nothing here applies it to ModalPremium or AnnualPremium;
        /// each value is carried as supplied.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ModalFactor { get; set; }

        [DataMember]
        public int PreferredCurrencyID { get; set; }

        [DataMember]
        public string PreferredCurrency { get; set; }

        /// <summary>
        /// PaymentMode and PaymentModeID are independent int members, and no link between them is
        /// enforced here.
        /// </summary>
        [DataMember]
        public int PaymentMode { get; set; }

        [DataMember]
        public string GroupPolicyNumber { get; set; }

        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public string GroupNumber { get; set; }

        [DataMember]
        public int LocationID { get; set; }

        [DataMember]
        public string LocationName { get; set; }

        /// <summary>
        /// Each of these four custom-field containers is null until it is assigned or deserialized.
        /// </summary>
        [DataMember]
        public PolicyCustomFields PolicyCustomFieldsInfo { get; set; }

        [DataMember]
        public ApplicationInformationAdditionalInfo ApplicationCustomFieldsInfo { get; set; }

        [DataMember]
        public PremiumInformationAdditionalInfo PremiumCustomFieldsInfo { get; set; }

        [DataMember]
        public PrimaryandSplitAgentsAdditionalInfo PrimarySplitAgentsCustomFieldsInfo { get; set; }

        [DataMember]
        public bool UseOrgEffectiveDate { get; set; }

        /// <summary>
        /// EnrollmentStatusID and EnrollmentStatusReasonID mirror the StatusID pair under the
        /// "Enrollment Status" category, with ShowChildItems "0" and "1", and both use the
        /// ReturnValue mode.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Enrollment Status", ShowChildItems = "0", SelectedValueMode = DisplayType.ReturnValue)]
        public int EnrollmentStatusID { get; set; }

        [DataMember]
        public Nullable<DateTime> EnrollmentEfftDate { get; set; }

        /// <summary>
        /// IsEnrollment is an int, not a bool, so callers compare numbers; an absent value also
        /// yields 0.
        /// </summary>
        [DataMember]
        public int IsEnrollment { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Enrollment Status", ShowChildItems = "1", SelectedValueMode = DisplayType.ReturnValue)]
        public int EnrollmentStatusReasonID { get; set; }

        [DataMember]
        public string CycleYear { get; set; }

        [DataMember]
        public string PreviousCommRate { get; set; }

        /// <summary>
        /// DateTime? is the same type as the Nullable&lt;DateTime&gt; used elsewhere; null means no
        /// CMS update date was given.
        /// </summary>
        [DataMember]
        public DateTime? UpdatedByCMSDate { get; set; }

        /// <summary>
        /// PlanTypeID's LookUp uses the "Enrollment Plan Type" category, while PlanType above holds
        /// the separate text form.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Enrollment Plan Type", ShowChildItems = "0", SelectedValueMode = DisplayType.ReturnValue)]
        public int PlanTypeID { get; set; }

    }
}
