/*
 * Data-contract record of one FINRA rule's settings for a state, held as flags, a date range, the
 * related StateBase and a nested additional-info object. It has no behaviour, so any rule tying
 * these values together is kept by the code that fills them.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The FINRARuleMain class.
    /// </summary>
    [DataContract(Name = "FINRARuleMain", Namespace = "http://www.contracts.example")]
    public class FINRARuleMain : BaseEntity
    {
        [DataMember]
        public int FinraRuleID { get; set; }
        [DataMember]
        public bool IsStateApprovalAutomatic { get; set; }
        [DataMember]
        public bool IsSeries65Or66Required { get; set; }
        [DataMember]
        public bool IsSeries63Required { get; set; }
        [DataMember]
        public bool IsTemporaryRegAllowed { get; set; }
        /// <summary>
        /// Plain int with no unit or range enforced here; when unset it serializes as 0.
        /// </summary>
        [DataMember]
        public int TemporaryTransPeriod { get; set; }
        [DataMember]
        public bool IsStateReqAddlDoc { get; set; }
        [DataMember]
        public bool IsStateReqRegToPensionProd { get; set; }

        [DataMember]
        public bool IsJurisdiction { get; set; }

        /// <summary>
        /// A single string holding several IDs rather than a collection; this class imposes no
        /// format on its contents.
        /// </summary>
        [DataMember]
        public string ProfessionalDesignationIDs { get; set; }
        /// <summary>
        /// StartDate and EndDate are both nullable, and nothing here checks that StartDate comes
        /// before EndDate.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> StartDate { get; set; }

        [DataMember]
        public Nullable<DateTime> EndDate { get; set; }
        [DataMember]
        public StateBase State { get; set; }

        [DataMember]
        public PELTANIX.ZALSALOR.Custom.Entities.FINRARuleAdditionalInfo FINRARuleAdditionalInformation { get; set; }

        [DataMember]
        public bool IsDualRegistrationAllowed { get; set; }

        [DataMember]
        public bool IsFINRAStateRegistrationRequired { get; set; }

        [DataMember]
        public decimal? TransferOrRelicenseFee { get; set; }

    }
}
