/*
 * Holds one premium payment line within a premium batch, linking carrier, policy, bill group,
 * invoice and product item. It also carries rate, amounts due, paid and applied, subscriber and
 * member counts, volume, payment mode and reason, along with adjustment fields for changes in
 * lives, volume, premium and due date. Due, transaction and paid-to dates are strings, so they
 * serialize as whatever text was assigned, with no date checking in this type.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PremiumPaymentMain", Namespace = "http://www.entities.example")]
    public class PremiumPaymentMain : BaseEntity
    {
        [DataMember]
        public int PremiumPaymentID { get; set; }

        /// <summary>
        /// PremiumBatchID matches the id on the batch entity; like every int id here it is 0 when
        /// not supplied.
        /// </summary>
        [DataMember]
        public int PremiumBatchID { get; set; }

        [DataMember]
        public int CarrierID { get; set; }

        [DataMember]
        public int PolicyID { get; set; }

        [DataMember]
        public int PolicyBillGroupID { get; set; }

        [DataMember]
        public string DueDate { get; set; }

        [DataMember]
        public int PolicyInvoiceID { get; set; }

        [DataMember]
        public int PolicyProductItemID { get; set; }

        [DataMember]
        public int PolicyProductItemDetailID { get; set; }

        [DataMember]
        public Decimal? Rate { get; set; }

        [DataMember]
        public string TransactionDate { get; set; }

        [DataMember]
        public string PremiumType { get; set; }

        [DataMember]
        public int PremiumTypeID { get; set; }

        /// <summary>
        /// Money values are nullable decimals, so null differs from 0 and cents stay exact;
        /// AmountDue and AmountPaid are stored separately and nothing here derives one from the
        /// other.
        /// </summary>
        [DataMember]
        public Decimal? AmountDue { get; set; }

        [DataMember]
        public Decimal? AmountPaid { get; set; }

        [DataMember]
        public string PaidToDate { get; set; }

        [DataMember]
        public int SubscriberCount { get; set; }

        [DataMember]
        public int MemberCount { get; set; }

        [DataMember]
        public Decimal? Volume { get; set; }

        [DataMember]
        public int MonthsPaid { get; set; }

        [DataMember]
        public int RateBasisID { get; set; }

        [DataMember]
        public int ReasonID { get; set; }

        [DataMember]
        public string Reason { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// IsPartialpayment is a stored flag, not computed from AmountDue and AmountPaid, so
        /// whoever fills the entity must set it to match them.
        /// </summary>
        [DataMember]
        public bool IsPartialpayment { get; set; }

        [DataMember]
        public int PaymentModeID { get; set; }

        [DataMember]
        public string PaymentMode { get; set; }

        [DataMember]
        public string PaymentReferenceNumber { get; set; }

        [DataMember]
        public string Source { get; set; }

        [DataMember]
        public int Grossnet { get; set; }

        [DataMember]
        public string PolicyNumber { get; set; }

        [DataMember]
        public decimal? ChangeInPremium { get; set; }

        [DataMember]
        public int Comments { get; set; }

        [DataMember]
        public string PremiumFor { get; set; }

        [DataMember]
        public string PlanType { get; set; }

        /// <summary>
        /// ActualAmountApplied is held apart from AmountPaid, so both can be carried when they
        /// differ.
        /// </summary>
        [DataMember]
        public decimal? ActualAmountApplied { get; set; }

        [DataMember]
        public string OtherReason { get; set; }

        [DataMember]
        public string AppliesToID { get; set; }

        [DataMember]
        public int MappingID { get; set; }
        [DataMember]
        public string BillGroupName { get; set; }
        [DataMember]
        public string BillGroupNumber { get; set; }
        [DataMember]
        public string BillCategory { get; set; }
        [DataMember]
        public string CoverageCode { get; set; }
        /// <summary>
        /// A property named Class is legal C# and serializes under that exact name.
        /// </summary>
        [DataMember]
        public string Class { get; set; }
        [DataMember]
        public string User { get; set; }
        [DataMember]
        public int RateBasisValue { get; set; }
        /// <summary>
        /// Adjustment fields describe a change: lives as an int count, volume and premium as
        /// nullable decimals, and a nullable due date, so an unset adjustment date is null while an
        /// unset lives change reads 0.
        /// </summary>
        [DataMember]
        public int AdjustmentChangeInLives { get; set; }
        [DataMember]
        public decimal? AdjustmentChangeInVolume { get; set; }
        [DataMember]
        public decimal? AdjustmentChangeInPremium { get; set; }
        [DataMember]
        public DateTime? AdjustmentDueDate { get; set; }
        [DataMember]
        public string AdjustmentDescription { get; set; }
    }



}
