/*
 * Gathers the settings of one policy benefit detail into a single flat data contract: benefit
 * amounts and limits, rounding, contributions, earnings caps, banding flags and cost-sharing
 * figures. Its PolicyBenefitDetailID is the same key that the band, rate, reduction, guaranteed
 * issue and volume schedule contracts in this namespace carry, so records of those types can be
 * matched to it by that value. No member sets an Order, so the serializer writes base type members
 * first and then these members alphabetically, not in declaration order; for example, AgeRuleID
 * comes before AmountSubtracted.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PolicyBenefitDetailMain", Namespace = "http://contracts.example")]
    public class PolicyBenefitDetailMain : BaseEntity
    {
        [DataMember]
        public int PolicyBenefitDetailID { get; set; }

        [DataMember]
        public int PolicyProductItemDetailID { get; set; }

        [DataMember]
        public string BenefitType { get; set; }

        [DataMember]
        public int ScheduleTypeID { get; set; }

        /// <summary>
        /// Like the other decimal? members, null here means the amount was never set, which stays
        /// distinct from 0.
        /// </summary>
        [DataMember]
        public decimal? AmountSubtracted { get; set; }

        [DataMember]
        public int SalaryCalculationModeID { get; set; }

        [DataMember]
        public decimal? MinBenefit { get; set; }

        [DataMember]
        public decimal? MaxBenefit { get; set; }

        [DataMember]
        public decimal? Increment { get; set; }

        [DataMember]
        public int RoundingOptionID { get; set; }

        [DataMember]
        public int RoundedTo { get; set; }

        [DataMember]
        public bool IsEGAApplicable { get; set; }

        /// <summary>
        /// Nullable, unlike most int IDs here, which fall back to 0 when unset;
        /// BenefitReductionOptionID is nullable in the same way.
        /// </summary>
        [DataMember]
        public int? RetirementProvisionID { get; set; }

        [DataMember]
        public decimal? RetiredAmount { get; set; }

        [DataMember]
        public int TerminationAge { get; set; }

        [DataMember]
        public bool IsContributory { get; set; }

        /// <summary>
        /// These banding flags match the four on RateStatusMain; ChangeRateBandMain carries all of
        /// them except IsBenefitBanded.
        /// </summary>
        [DataMember]
        public bool IsAgeBanded { get; set; }

        [DataMember]
        public bool IsGenderBanded { get; set; }

        [DataMember]
        public bool IsBenefitBanded { get; set; }

        [DataMember]
        public bool IsAppliesToBanded { get; set; }

        [DataMember]
        public int AgeRuleID { get; set; }

        [DataMember]
        public int RateBasisID { get; set; }

        [DataMember]
        public int? BenefitReductionOptionID { get; set; }

        /// <summary>
        /// The earnings cap is split into an ID, a text name and a nullable value, each serialized
        /// on its own, so nothing here keeps the three consistent.
        /// </summary>
        [DataMember]
        public int EarningsCapTypeID { get; set; }

        [DataMember]
        public string EarningsCapType { get; set; }

        [DataMember]
        public decimal? EarningsCapValue { get; set; }

        [DataMember]
        public int StudentTerminationAge { get; set; }

        [DataMember]
        public decimal? BenefitPercentage { get; set; }

        /// <summary>
        /// Unlike the decimal? amounts, this is an int, so it cannot be null or hold fractions and
        /// defaults to 0.
        /// </summary>
        [DataMember]
        public int SalaryLimit { get; set; }

        [DataMember]
        public int EarningCapSalaryMode { get; set; }

        [DataMember]
        public decimal? EmployerContribution { get; set; }

        [DataMember]
        public decimal? EmployeeContribution { get; set; }

        [DataMember]
        public decimal? DepDollarContribution { get; set; }

        [DataMember]
        public decimal? DepPercentageContribution { get; set; }

        [DataMember]
        public bool IsComposite { get; set; }

        [DataMember]
        public decimal? EmployeePaidBenefit { get; set; }

        [DataMember]
        public bool IsAmountLimited { get; set; }

        [DataMember]
        public bool IsEECoverageRequired { get; set; }

        [DataMember]
        public decimal? EmployerPaidBenefit { get; set; }

        [DataMember]
        public decimal? MinimumNetBenefit { get; set; }

        [DataMember]
        public decimal? AnnualTravellerAmount { get; set; }

        [DataMember]
        public decimal? NonAnnualTravellerAmount { get; set; }

        [DataMember]
        public decimal? RequiredParticipation { get; set; }

        [DataMember]
        public string BenefitReductionName { get; set; }

        [DataMember]
        public int CoverageLimit { get; set; }

        [DataMember]
        public decimal? EmployerDollarContribution { get; set; }

        [DataMember]
        public decimal? EmployeeDollarContribution { get; set; }

        /// <summary>
        /// Like PostiveDepRequired, SurvivingDepIND and Section125IND, this is an int rather than a
        /// bool, so any integer round-trips, not only 0 and 1.
        /// </summary>
        [DataMember]
        public int EyeCovIND { get; set; }

        [DataMember]
        public string HazardCode { get; set; }

        [DataMember]
        public bool IsRatesDifferedByBillGroup { get; set; }

        [DataMember]
        public int MaximumIssueAge { get; set; }

        /// <summary>
        /// Held as a string while MaximumIssueAge is an int, so this value is neither parsed nor
        /// range-checked here.
        /// </summary>
        [DataMember]
        public string MinimumAge { get; set; }

        [DataMember]
        public int PostiveDepRequired { get; set; }

        [DataMember]
        public int PremiumContributionID { get; set; }

        [DataMember]
        public int SpouseEligibilityAge { get; set; }

        [DataMember]
        public int SurvivingDepIND { get; set; }

        /// <summary>
        /// Each In and Out value below is a separate nullable field, so one side can be null while
        /// the other is set.
        /// </summary>
        [DataMember]
        public decimal? AnnualDeductibleIn { get; set; }

        [DataMember]
        public decimal? AnnualDeductibleOut { get; set; }

        [DataMember]
        public decimal? CoInsurancePercentageIn { get; set; }

        [DataMember]
        public decimal? CoInsurancePercentageOut { get; set; }

        [DataMember]
        public decimal? AnnualOutOfPocketMaxIn { get; set; }

        [DataMember]
        public decimal? AnnualOutOfPocketMaxOut { get; set; }

        [DataMember]
        public decimal? AnnualCoInsuranceMax { get; set; }

        [DataMember]
        public decimal? AnnualFamilyDeductable { get; set; }

        [DataMember]
        public decimal? OfficeVisitCoPayIn { get; set; }

        [DataMember]
        public decimal? OfficeVisitCoPayOut { get; set; }

        [DataMember]
        public string ParticipationCode { get; set; }

        /// <summary>
        /// Each property name is also its serialized element name because no DataMember sets Name,
        /// so renaming any member changes the contract.
        /// </summary>
        [DataMember]
        public int Section125IND { get; set; }
    }
}
