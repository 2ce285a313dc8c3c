/*
 * Data-contract record of one subscriber adjustment on a policy. It holds the bill group, product
 * item and coverage the adjustment belongs to, its amount and dates, its payment state, and
 * display values such as Carrier, Coverage and PlanName next to their IDs. It embeds a
 * SubscriberBase and a CompanyBase, so serializing it also serializes those objects and what they
 * contain. It holds no logic, and every value is set by whoever builds it.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The SubscriberAdjustmentMain class.
    /// </summary>
    [DataContract(Name = "SubscriberAdjustmentMain", Namespace = "http://www.contracts.example")]
    public class SubscriberAdjustmentMain : BaseEntity
    {
        [DataMember]
        public int SubscriberAdjustmentID { get; set; }
        /// <summary>
        /// Many members come as an ID plus a display string, such as PolicyID and PolicyNumber,
        /// StatusID and Status, or CarrierID and Carrier; the class does not keep each pair
        /// consistent.
        /// </summary>
        [DataMember]
        public int PolicyID { get; set; }
        [DataMember]
        public string PolicyNumber { get; set; }
        [DataMember]
        public int PolicyBillGroupID { get; set; }
        [DataMember]
        public int PolicyProductItemDetailID { get; set; }

        [DataMember]
        public string PolicyProductItemDetailName { get; set; }
        /// <summary>
        /// Typed as SubscriberBase, so the contract carries only the base members; a SubscriberMain
        /// instance placed here serializes only if the serializer knows it as a known type.
        /// </summary>
        [DataMember]
        public SubscriberBase Subscriber { get; set; }
        [DataMember]
        public DateTime? TransactionDate { get; set; }
        /// <summary>
        /// Nullable, so a missing adjustment amount stays distinct from a 0 amount; no sign or
        /// range check is made here.
        /// </summary>
        [DataMember]
        public decimal? AdjustmentAmount { get; set; }
        [DataMember]
        public DateTime? DueDate { get; set; }
        [DataMember]
        public decimal? Volume { get; set; }
        [DataMember]
        public string Class { get; set; }
        [DataMember]
        public int PlanID { get; set; }
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// A plain flag set independently of PremiumPaymentID and PolicyInvoiceID; nothing here
        /// derives one from the other.
        /// </summary>
        [DataMember]
        public bool IsPaid { get; set; }
        [DataMember]
        public int PremiumPaymentID { get; set; }
        [DataMember]
        public string PremiumPayment { get; set; }
        [DataMember]
        public int PolicyInvoiceID { get; set; }
        [DataMember]
        public DateTime? BillDate { get; set; }
        [DataMember]
        public int PolicyProductItemID { get; set; }
        [DataMember]
        public string PolicyProductItemName { get; set; }
        [DataMember]
        public int AppliesToTypeID { get; set; }
        [DataMember]
        public string AppliesToType { get; set; }
        [DataMember]
        public bool IsSpouseCoverage { get; set; }
        [DataMember]
        public bool IsChildCoverage { get; set; }
        [DataMember]
        public int SubscriberCoverageID { get; set; }
        [DataMember]
        public int StatusID { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public CompanyBase Company { get; set; }
        [DataMember]
        public int CarrierID { get; set; }
        [DataMember]
        public string Carrier { get; set; }
        [DataMember]
        public int CoverageID { get; set; }
        [DataMember]
        public string Coverage { get; set; }
        [DataMember]
        public string PlanName { get; set; }

        [DataMember]
        public int ReasonID { get; set; }
        /// <summary>
        /// A single string holding several adjustment IDs, separate from the single
        /// SubscriberAdjustmentID; this class gives it no format.
        /// </summary>
        [DataMember]
        public string SubscriberAdjustmentIDs { get; set; }
        [DataMember]
        public int AdjustmentTypeID { get; set; }
        [DataMember]
        public string AdjustmentType { get; set; }
        /// <summary>
        /// InsertBy
        /// </summary>
        [DataMember]
        public string InsertBy { get; set; }
        /// <summary>
        /// UpdateBy
        /// </summary>
        [DataMember]
        public string UpdateBy { get; set; }
        /// <summary>
        /// InsertDate
        /// </summary>
        [DataMember]
        public DateTime? InsertDate { get; set; }
        /// <summary>
        /// UpdateDate
        /// </summary>
        [DataMember]
        public DateTime? UpdateDate { get; set; }
    }
}
