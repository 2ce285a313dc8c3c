/*
 * Describes the setup of one product item on a policy as a single data contract derived from
 * BaseEntity, with no methods. It covers plan and class, status and reason with their dates,
 * effective-date and change options, waiting periods, enrollment and payroll settings,
 * participation rules, benefit terms and limits, plus an extension object. Many options come as an
 * integer ID next to a display string, a specific date or free text for an "Other" choice.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PolicyProductItemDetailMain", Namespace = Utility.Namespace)]
    public class PolicyProductItemDetailMain : BaseEntity
    {
        /// <summary>
        /// An integer ID missing from the serialized data deserializes as 0, not null, for this and
        /// the other Int32 link members.
        /// </summary>
        [DataMember]
        public Int32 PolicyProductItemDetailID { get; set; }

        /// <summary>
        /// Uses the same key name as PolicyProductItemMain.PolicyProductItemID.
        /// </summary>
        [DataMember]
        public Int32 PolicyProductItemID { get; set; }

        [DataMember]
        public Int32 ParentProductItemID { get; set; }

        [DataMember]
        public String PolicyProductItemName { get; set; }

        [DataMember]
        public Int32 PolicyID { get; set; }

        [DataMember]
        public Int32 ProductItemID { get; set; }

        [DataMember]
        public String PlanNumber { get; set; }

        [DataMember]
        public String PlanType { get; set; }

        [DataMember]
        public Int32 PolicyBillGroupID { get; set; }

        [DataMember]
        public String Class { get; set; }

        [DataMember]
        public String ClassDescription { get; set; }

        [DataMember]
        public DateTime? EffectiveDate { get; set; }

        /// <summary>
        /// Status and StatusReason each pair an integer ID with a string of the same name; nothing
        /// here derives one from the other, so both must be set to stay consistent.
        /// </summary>
        [DataMember]
        public Int32 StatusID { get; set; }

        [DataMember]
        public String Status { get; set; }

        [DataMember]
        public DateTime? StatusDate { get; set; }

        [DataMember]
        public Int32 StatusReasonID { get; set; }

        [DataMember]
        public String StatusReason { get; set; }

        [DataMember]
        public DateTime? StatusReasonDate { get; set; }

        [DataMember]
        public String EmployeeOther { get; set; }

        [DataMember]
        public Int32 EmployeeOtherID { get; set; }

        [DataMember]
        public String ExcludeEmployee { get; set; }

        [DataMember]
        public Int32 ExcludeEmployeeID { get; set; }

        /// <summary>
        /// Hours and money amounts are nullable decimals, so a blank value stays null instead of
        /// becoming 0.
        /// </summary>
        [DataMember]
        public Decimal? FullTimeHours { get; set; }

        [DataMember]
        public Decimal? PartTimeHours { get; set; }

        [DataMember]
        public String IndividualEffectiveDateDifference { get; set; }

        /// <summary>
        /// Each date option below is an integer option ID with a nullable specific date beside it;
        /// the class does not require the date to be filled for any option.
        /// </summary>
        [DataMember]
        public Int32 IndividualPresentEffectiveDateOptionID { get; set; }

        [DataMember]
        public DateTime? IndividualPresentEffectiveSpecificDate { get; set; }

        [DataMember]
        public Int32 IndividualFutureEffectiveOptionID { get; set; }

        [DataMember]
        public DateTime?  IndividualFutureEffectiveSpecificDate { get; set; }

        [DataMember]
        public Int32 IndividualTerminationDateOptionID { get; set; }

        [DataMember]
        public Int32 AgeChangeDateID { get; set; }

        [DataMember]
        public DateTime? AgeChangeSpecificDate { get; set; }

        [DataMember]
        public Int32 ClassChangeOptionID { get; set; }

        [DataMember]
        public DateTime? ClassChangeSpecificDate { get; set; }

        [DataMember]
        public Int32 EarningsChangeDateID { get; set; }

        [DataMember]
        public DateTime? EarningsChangeSpecificDate { get; set; }

        [DataMember]
        public String SWPPresentVsFuture { get; set; }

        [DataMember]
        public Int32 SWPOptionID { get; set; }

        /// <summary>
        /// Waiting periods are four ID and Value pairs, present and future, first and second; all
        /// are plain integers and default to 0.
        /// </summary>
        [DataMember]
        public Int32 PresentFirstPeriodID { get; set; }

        [DataMember]
        public Int32 PresentFirstPeriodValue { get; set; }

        [DataMember]
        public Int32 PresentSecondPeriodID { get; set; }

        [DataMember]
        public Int32 PresentSecondPeriodValue { get; set; }

        [DataMember]
        public Int32 FutureFirstPeriodID { get; set; }

        [DataMember]
        public Int32 FutureFirstPeriodValue { get; set; }

        [DataMember]
        public Int32 FutureSecondPeriodID { get; set; }

        [DataMember]
        public Int32 FutureSecondPeriodValue { get; set; }

        [DataMember]
        public String HaveEnrollOption { get; set; }

        [DataMember]
        public DateTime? EnrollFromDate { get; set; }

        [DataMember]
        public DateTime? EnrollToDate { get; set; }

        [DataMember]
        public Decimal? EnrollWithoutEOIAmount { get; set; }

        [DataMember]
        public Int32 BillingRuleID { get; set; }

        [DataMember]
        public Int32 PayRollDeductionModeID { get; set; }

        [DataMember]
        public DateTime? PayRollIntervalFrom { get; set; }

        [DataMember]
        public DateTime? PayRollIntervalTo { get; set; }

        [DataMember]
        public Decimal? EEAmountForSpouseGI { get; set; }

        [DataMember]
        public Int32 IsEECoverageRequiredID { get; set; }

        /// <summary>
        /// StudentTerminationAge is a non-nullable integer, so an unset age reads as 0.
        /// </summary>
        [DataMember]
        public Int32 StudentTerminationAge { get; set; }

        [DataMember]
        public String ClassChangeOther { get; set; }

        [DataMember]
        public String EarningsChangeOther { get; set; }

        [DataMember]
        public String SWPOther { get; set; }

        [DataMember]
        public Int32 MinParticipation { get; set; }

        [DataMember]
        public Decimal? MinElectionAmount { get; set; }

        [DataMember]
        public String EnrollOther { get; set; }

        [DataMember]
        public String ClassDescriptionOther { get; set; }

        [DataMember]
        public String AgeChangeOther { get; set; }

        [DataMember]
        public Int32 CaseTypeID { get; set; }

        [DataMember]
        public String CaseType { get; set; }

        [DataMember]
        public DateTime? TerminationDate { get; set; }

        [DataMember]
        public DateTime? CensusEntryDate { get; set; }

        [DataMember]
        public String CensusType { get; set; }

        [DataMember]
        public Int32 CensusTypeID { get; set; }

        /// <summary>
        /// The participation percent is a String while the count of lives is an integer, so any
        /// numeric check on the percent has to parse it first.
        /// </summary>
        [DataMember]
        public String RequiredParticpationPercent { get; set; }

        [DataMember]
        public Int32 RequiredParticpationLives { get; set; }

        [DataMember]
        public String AccountEliminationPeriod { get; set; }

        [DataMember]
        public String BenefitDuration { get; set; }

        [DataMember]
        public String OwnOCDefinition { get; set; }

        [DataMember]
        public String SicknessEliminationPeriod { get; set; }

        [DataMember]
        public String FirstDayHospital { get; set; }

        [DataMember]
        public Decimal? AggregateLimit { get; set; }

        [DataMember]
        public String AggregateType { get; set; }

        /// <summary>
        /// IsOverride and OverrideLimit are independent members; nothing here ties the limit to the
        /// flag.
        /// </summary>
        [DataMember]
        public Boolean IsOverride { get; set; }

        [DataMember]
        public Decimal? OverrideLimit { get; set; }

        [DataMember]
        public String ParticipationCode { get; set; }

        /// <summary>
        /// Section125IND is the one nullable integer among the option fields, so null and 0 are
        /// separate values here.
        /// </summary>
        [DataMember]
        public Int32? Section125IND { get; set; }

        [DataMember]
        public Boolean IsDiffied { get; set; }

        [DataMember]
        public String AllEmployessCovered { get; set; }

        [DataMember]
        public String State { get; set; }

        /// <summary>
        /// Further fields are carried in this separate object, which stays null when absent from
        /// the serialized data.
        /// </summary>
        [DataMember]
        public PolicyProductItemDetailAdditionalInfo PolicyProductItemDetailAdditionalInformation { get; set; }
    }
}
