/*
 * Holds a premium amount kept in suspense within a premium batch. It carries policy, master policy
 * and bill group references, due and transaction dates, payment mode and reference, carrier,
 * reason code and descriptions. Unlike the payment entity, its dates are nullable DateTime values,
 * so null means not set.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{

    [DataContract(Name = "SuspensePremiumMain", Namespace = "http://www.entities.example")]
    public class SuspensePremiumMain : BaseEntity
    {
        [DataMember]
        public int SuspensePremiumID { get; set; }

        [DataMember]
        public int PremiumBatchID { get; set; }

        [DataMember]
        public int PolicyID { get; set; }

        [DataMember]
        public int PolicyBillGroupID { get; set; }

        [DataMember]
        public DateTime? DueDate { get; set; }

        [DataMember]
        public DateTime? TransactionDate { get; set; }

        /// <summary>
        /// Amount and ActualAmountApplied are separate nullable decimals, so the applied part can
        /// differ from the full amount and either can be null.
        /// </summary>
        [DataMember]
        public Decimal? Amount { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int PaymentModeID { get; set; }

        [DataMember]
        public string PaymentReferenceNumber { get; set; }

        [DataMember]
        public string Source { get; set; }

        [DataMember]
        public string SuspensePremiumUserName { get; set; }

        /// <summary>
        /// IsCombined and IsCashError are plain flags that read false when not set.
        /// </summary>
        [DataMember]
        public bool IsCombined { get; set; }
        [DataMember]
        public int MasterPolicyID { get; set; }
        [DataMember]
        public string PolicyNumber { get; set; }
        [DataMember]
        public string BillGroupNumber { get; set; }
        [DataMember]
        public bool IsCashError { get; set; }
        [DataMember]
        public string BillGroupName { get; set; }
        [DataMember]
        public decimal? ActualAmountApplied { get; set; }
        [DataMember]
        public string Carrier { get; set; }
        [DataMember]
        public int CarrierID { get; set; }
        [DataMember]
        public string ReasonCode { get; set; }
        [DataMember]
        public string OtherDescription { get; set; }
    }
}
