/*
 * Describes a policy's bill group as a data contract. It holds the billing schedule (due day, bill
 * day, mode, billed-to and paid-to dates), status and status-reason dates, hold settings, payment
 * options, and display texts for several coded fields. It extends the bill group base and adds
 * custom additional information. It holds values only, and nothing in the class derives one field
 * from another.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
   [DataContract(Name = "PolicyBillGroupMain", Namespace = "http://www.contracts.example")]
    public class PolicyBillGroupMain : BillGroupBase
    {
        [DataMember]
        public int PolicyBillGroupID { get; set; }

        [DataMember]
        public int PolicyID { get; set; }

        [DataMember]
        public int BillType { get; set; }

        [DataMember]
        public int BillCategoryID { get; set; }

        [DataMember]
        public string GracePeriod { get; set; }

        [DataMember]
        public int PremiumDueDay { get; set; }

        [DataMember]
        public int BillDay { get; set; }

        [DataMember]
        public DateTime? BilledTo { get; set; }

        [DataMember]
        public DateTime? PaidTo { get; set; }

        [DataMember]
        public int PremiumMode { get; set; }

        [DataMember]
        public DateTime? EffectiveDate { get; set; }

        [DataMember]
        public int StatusID { get; set; }

        [DataMember]
        public DateTime? StatusDate { get; set; }

        [DataMember]
        public int StatusReasonID { get; set; }

        [DataMember]
        public DateTime? StatusReasonDate { get; set; }

        [DataMember]
        public int ConservationStatus { get; set; }

        [DataMember]
        public int HoldDays { get; set; }

        /// <summary>
        /// InitialDeposit is the only nullable amount here, so a missing deposit (null) stays
        /// distinct from a zero deposit.
        /// </summary>
        [DataMember]
        public decimal? InitialDeposit { get; set; }

        /// <summary>
        /// IsBillOnHold, IsPaidNet and IsPaymentAdvance are ints, while IsPartialPayment and the
        /// display flags are bools, so callers compare the ints numerically; the class does not
        /// restrict them to 0 and 1.
        /// </summary>
        [DataMember]
        public int IsBillOnHold { get; set; }

        [DataMember]
        public DateTime? BillHoldEffectiveDate { get; set; }

        [DataMember]
        public DateTime? BillHoldTerminationDate { get; set; }

        [DataMember]
        public int BillHoldReasonID { get; set; }

        [DataMember]
        public int IsPaidNet { get; set; }

        [DataMember]
        public int IsPaymentAdvance { get; set; }

        [DataMember]
        public bool IsPartialPayment { get; set; }

        [DataMember]
        public DateTime? BillingCategoryEffDate { get; set; }

        [DataMember]
        public string BillFormatText { get; set; }

        [DataMember]
        public bool IsDisplayRate { get; set; }

        /// <summary>
        /// PrevBilledTo and PrevBillingDate sit beside BilledTo and BillingDate, and whoever
        /// advances a billing cycle has to set both members of each pair.
        /// </summary>
        [DataMember]
        public DateTime? PrevBilledTo { get; set; }

        [DataMember]
        public DateTime? HoldStartDate { get; set; }

        [DataMember]
        public bool IsShowPrevBillNotPaid { get; set; }

        [DataMember]
        public int ListbillType { get; set; }

        [DataMember]
        public DateTime? BillingDate { get; set; }

        [DataMember]
        public DateTime? PrevBillingDate { get; set; }

        /// <summary>
        /// The text fields below mirror PolicyID, StatusID, StatusReasonID, BillType,
        /// BillCategoryID and PremiumMode but are set separately from them.
        /// </summary>
        [DataMember]
        public string PolicyNumber { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string StatusReason { get; set; }        

        [DataMember]
        public string BillTypeText { get; set; }

        [DataMember]
        public string BillCategory { get; set; }

        [DataMember]
        public string PremiumModeText { get; set; }

        [DataMember]
        public PolicyBillGroupAdditionalInfo PolicyBillGroupAdditionalInformation { get; set; }
    }
}
