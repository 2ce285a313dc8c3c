/*
 * Describes one rate status record as a data contract: its status and dates, the policy benefit
 * detail and product item detail it belongs to, the banding and composite flags, and several
 * process flags. The rate type, rate basis, status and applies-to values each travel as an int ID
 * with matching text.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "RateStatusMain", Namespace = "http://contracts.example")]
    public class RateStatusMain : BaseEntity
    {
        [DataMember]
        public int RateStatusID { get; set; }

        [DataMember]
        public int RSStatusID { get; set; }

        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Both dates are nullable, so a record with no date set carries null rather than
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? RateStatusDate { get; set; }

        [DataMember]
        public DateTime? RateEffectiveDate { get; set; }

        [DataMember]
        public int PolicyBenefitDetailID { get; set; }

        [DataMember]
        public int PolicyProductItemDetailID { get; set; }

        [DataMember]
        public int RateTypeID { get; set; }

        [DataMember]
        public string RateType { get; set; }

        [DataMember]
        public int RateBasisID { get; set; }

        [DataMember]
        public string RateBasis { get; set; }

        [DataMember]
        public bool IsAgeBanded { get; set; }

        [DataMember]
        public bool IsGenderBanded { get; set; }

        [DataMember]
        public bool IsBenefitBanded { get; set; }

        [DataMember]
        public bool IsAppliesToBanded { get; set; }

        [DataMember]
        public bool IsComposite { get; set; }

        [DataMember]
        public int PolicyBillGroupID { get; set; }

        /// <summary>
        /// Composite rates are held as strings, so no numeric format is enforced here.
        /// </summary>
        [DataMember]
        public string CompositeRate { get; set; }

        [DataMember]
        public bool IsChangeRate { get; set; }

        [DataMember]
        public bool IsBillGenerated { get; set; }

        [DataMember]
        public bool IsPullRates { get; set; }

        [DataMember]
        public string GUID { get; set; }

        [DataMember]
        public int ApplicableToID { get; set; }

        [DataMember]
        public string ApplicableTo { get; set; }

        [DataMember]
        public string NonTobaccoCompositeRate { get; set; }
    }
}
