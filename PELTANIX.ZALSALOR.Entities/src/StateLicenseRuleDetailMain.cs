/*
 * Extends StateLicenseRuleDetailBase with renewal settings for one license type and class: method,
 * frequency, option and day IDs, a grace period, background-check selections, and three renewal
 * windows each given by an ID, a day count and a month and day ID.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "StateLicenseRuleDetailMain", Namespace = "http://contracts.example")]
    public class StateLicenseRuleDetailMain : StateLicenseRuleDetailBase
    {
        [DataMember]
        public int LicenseTypeID { get; set; }

        [DataMember]
        public int LicenseClassID { get; set; }

        [DataMember]
        public bool IsPerpetual { get; set; }

        [DataMember]
        public int RenewalMethodID { get; set; }

        [DataMember]
        public int RenewalFrequencyID { get; set; }

        [DataMember]
        public System.DateTime? RenewalDate { get; set; }

        [DataMember]
        public StateBase State { get; set; }

        [DataMember]
        public int RenewalOptionID { get; set; }

        [DataMember]
        public int RenewalDayID { get; set; }

        /// <summary>
        /// IsResident is a nullable int here, unlike the plain int in the fee contracts, so a rule
        /// can carry no residency value at all.
        /// </summary>
        [DataMember]
        public int? IsResident { get; set; }

        [DataMember]
        public bool IsApptReqForLR { get; set; }

        [DataMember]
        public bool IsTerminateAppt { get; set; }

        [DataMember]
        public int GracePeriod { get; set; }

        [DataMember]
        public bool IsLTCLicenseReq { get; set; }

        [DataMember]
        public bool IsClearCertState { get; set; }

        [DataMember]
        public string RenewalMethod { get; set; }

        [DataMember]
        public bool IsBackgroundCheckRequired { get; set; }

        /// <summary>
        /// Background check IDs and names are each one string, not a list, so splitting them and
        /// keeping them aligned falls to the code that reads them.
        /// </summary>
        [DataMember]
        public string BackgroundCheckTypeIDs { get; set; }

        [DataMember]
        public string BackgroundCheckTypes { get; set; }

        /// <summary>
        /// RenewalPeriodBegin, LateRenewalPeriodBegin and LateRenewalPeriodEnd each come as four
        /// ints; this class does not decide which applies, and any left unset reads as 0.
        /// </summary>
        [DataMember]
        public int RenewalPeriodBeginID { get; set; }

        [DataMember]
        public int RenewalPeriodBeginDays { get; set; }

        [DataMember]
        public int RenewalPeriodBeginDateMonthID { get; set; }

        [DataMember]
        public int RenewalPeriodBeginDateDayID { get; set; }

        [DataMember]
        public int LateRenewalPeriodBeginID { get; set; }

        [DataMember]
        public int LateRenewalPeriodBeginDays { get; set; }

        [DataMember]
        public int LateRenewalPeriodBeginDateMonthID { get; set; }

        [DataMember]
        public int LateRenewalPeriodBeginDateDayID { get; set; }

        [DataMember]
        public int LateRenewalPeriodEndID { get; set; }

        [DataMember]
        public int LateRenewalPeriodEndDays { get; set; }

        [DataMember]
        public int LateRenewalPeriodEndDateMonthID { get; set; }

        [DataMember]
        public int LateRenewalPeriodEndDateDayID { get; set; }

        /// <summary>
        /// Extra information lives in a nested object and serializes as its own element.
        /// </summary>
        [DataMember]
        public StateLicenseRuleDetailAdditionalInfo StateLicenseRuleDetailAdditionalInformation { get; set; }
    }
}
