/*
 * Defines six data contracts used when applying premium. There is a combined batch header for a
 * master policy, and per-policy and per-policy-total rows for the combined view. There is also a
 * standalone suspense-premium row with suspense totals and remaining balance, premium detail with
 * paid-to and bill-to dates, and coverage-level premium lines. Every type except the batch header
 * carries PolicyNumber and BillGroupNumber. Money values are nullable decimals, so an amount can
 * be absent instead of zero.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Header for the combined view, identifying the master policy and batch by both BatchID and
    /// BatchNumber, with a BillType string.
    /// </summary>
    [DataContract(Name = "ApplyPremiumCombinedMain", Namespace = "http://www.vendor.example")]
    public class ApplyPremiumCombinedMain : BaseEntity
    {
        [DataMember]
        public string MasterPolicyNumber { get; set; }

        [DataMember]
        public int BatchID { get; set; }
        
        [DataMember]
        public string BatchNumber { get; set; }

        [DataMember]
        public string BillType { get; set; }
    }

    /// <summary>
    /// One policy row in the combined view. Unlike ApplyPremiumMain, it has a Select member and no
    /// customer name, batch or suspense totals.
    /// </summary>
    [DataContract(Name = "ApplyPremiumCombinedPolicyMain", Namespace = "http://www.vendor.example")]
    public class ApplyPremiumCombinedPolicyMain : BaseEntity
    {
        [DataMember]
        public int SuspensePremiumID { get; set; }

        [DataMember]
        public string PolicyNumber { get; set; }

        [DataMember]
        public string BillGroupNumber { get; set; }

        [DataMember]
        public int PremiumHistoryLogID { get; set; }
        
        [DataMember]
        public DateTime? DueDate { get; set; }

        [DataMember]
        public DateTime? CurrentDueDate { get; set; }

        [DataMember]
        public decimal? Amount { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// GrossNet is a string here but an int on ApplyPremiumMain, so values cannot be copied
        /// between the two types without conversion.
        /// </summary>
        [DataMember]
        public string GrossNet { get; set; }
        
        /// <summary>
        /// Select is an int, not a bool, so the type does not limit it to two states.
        /// </summary>
        [DataMember]
        public int Select { get; set; }

        /// <summary>
        /// Nullable decimal, so null and 0 are distinct values for this amount.
        /// </summary>
        [DataMember]
        public decimal? PreviousDueFromPartialPayment { get; set; }
    }

    /// <summary>
    /// Summary row keyed by PolicyID with a nullable TotalAmount. It has no SuspensePremiumID, so
    /// it cannot be matched to the per-policy rows by that field.
    /// </summary>
    [DataContract(Name = "ApplyPremiumCombinedSuspenseMain", Namespace = "http://www.vendor.example")]
    public class ApplyPremiumCombinedSuspenseMain : BaseEntity
    {
        [DataMember]
        public int PolicyID { get; set; }

        [DataMember]
        public string PolicyNumber { get; set; }
        
        [DataMember]
        public string BillGroupNumber { get; set; }
        
        [DataMember]
        public decimal? TotalAmount { get; set; }
    }

    /// <summary>
    /// Standalone suspense-premium row that adds batch, customer name, TotalSuspense and
    /// RemainingBalance to the per-policy fields. No relation between Amount, TotalSuspense and
    /// RemainingBalance is computed here, so callers must set each one.
    /// </summary>
    [DataContract(Name = "ApplyPremiumMain", Namespace = "http://www.vendor.example")]
    public class ApplyPremiumMain : BaseEntity
    {
        [DataMember]
        public int SuspensePremiumID { get; set; }

        [DataMember]
        public string PolicyNumber { get; set; }

        [DataMember]
        public string BillGroupNumber { get; set; }

        [DataMember]
        public int BatchID { get; set; }
        
        [DataMember]
        public string BatchNumber { get; set; }

        [DataMember]
        public int PremiumHistoryLogID { get; set; }
        
        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public DateTime? DueDate { get; set; }

        [DataMember]
        public DateTime? CurrentDueDate { get; set; }

        [DataMember]
        public decimal? Amount { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Here GrossNet is an int, while ApplyPremiumCombinedPolicyMain and
        /// ApplyPremiumCoverageDetailMain declare it as a string.
        /// </summary>
        [DataMember]
        public int GrossNet { get; set; }
        
        [DataMember]
        public decimal? TotalSuspense { get; set; }

        [DataMember]
        public decimal? RemainingBalance { get; set; }

        [DataMember]
        public decimal? PreviousDueFromPartialPayment { get; set; }
    }


    /// <summary>
    /// Premium detail for one suspense premium, splitting gross premium, net premium and additional
    /// fee, with paid-to and bill-to dates as nullable DateTimes.
    /// </summary>
    [DataContract(Name = "ApplyPremiumDetailMain", Namespace = "http://www.vendor.example")]
    public class ApplyPremiumDetailMain : BaseEntity
    {
        [DataMember]
        public int SuspensePremiumID { get; set; }

        [DataMember]
        public decimal? GrossPremium { get; set; }

        [DataMember]
        public decimal? NetPremium { get; set; }

        [DataMember]
        public decimal? AdditionalFee { get; set; }

        [DataMember]
        public DateTime? PaidToDate { get; set; }

        [DataMember]
        public DateTime? BillToDate { get; set; }

        [DataMember]
        public string PolicyNumber { get; set; }

        [DataMember]
        public string BillGroupNumber { get; set; }
    }


    /// <summary>
    /// Coverage-level premium line per product item, holding counts, volume and several premium and
    /// adjustment amounts side by side. Nothing here derives one amount from another.
    /// </summary>
    [DataContract(Name = "ApplyPremiumCoverageDetailMain", Namespace = "http://www.vendor.example")]
    public class ApplyPremiumCoverageDetailMain : BaseEntity
    {
        [DataMember]
        public int ProductItemID { get; set; }

        [DataMember]
        public string ProductItemCode { get; set; }

        [DataMember]
        public string Class { get; set; }

        [DataMember]
        public string PlanType { get; set; }

        [DataMember]
        public string PremiumFor { get; set; }

        [DataMember]
        public decimal? PremiumDue { get; set; }

        [DataMember]
        public decimal? AdditionalFee { get; set; }

        /// <summary>
        /// SubscriberCount and MemberCount are non-nullable ints, so a count that was never set
        /// serializes as 0.
        /// </summary>
        [DataMember]
        public int SubscriberCount { get; set; }

        [DataMember]
        public int MemberCount { get; set; }

        /// <summary>
        /// Volume is a double while every money field here is decimal. C# has no implicit
        /// conversion between the two, so arithmetic mixing them needs an explicit cast.
        /// </summary>
        [DataMember]
        public double Volume { get; set; }

        [DataMember]
        public decimal? NetPremium { get; set; }

        [DataMember]
        public decimal? NetPremiumAdjustment { get; set; }

        [DataMember]
        public decimal? GrossPremium { get; set; }

        [DataMember]
        public decimal? AdjustmentAmount { get; set; }

        [DataMember]
        public string PlanOption { get; set; }

        [DataMember]
        public string PlanAppliesTo { get; set; }

        [DataMember]
        public string PolicyNumber { get; set; }

        [DataMember]
        public string BillGroupNumber { get; set; }

        [DataMember]
        public int BatchID { get; set; }

        [DataMember]
        public string CustomerName { get; set; }
        
        [DataMember]
        public DateTime? DueDate { get; set; }

        [DataMember]
        public decimal? Amount { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string GrossNet { get; set; }
        
        [DataMember]
        public int SuspensePremiumID { get; set; }
    }
}
