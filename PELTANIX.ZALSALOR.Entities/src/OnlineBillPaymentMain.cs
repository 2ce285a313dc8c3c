using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Represents a class for OnlineBillPayMain options
    /// </summary>
    [DataContract(Name = "OnlineBillPaymentMain", Namespace = "http://www.ecssi.org")]
    public class OnlineBillPaymentMain : BaseEntity
    {
        /// <summary>
        /// Represents OnlineBillPaymentID
        /// </summary>
        [DataMember]
        public int OnlineBillPaymentID { get; set; }

        /// <summary>
        /// Represents PolicyInvoiceID
        /// </summary>
        [DataMember]
        public int PolicyInvoiceID { get; set; }

        /// <summary>
        /// Represents Amount Paid
        /// </summary>
        [DataMember]
        public decimal? AmountPaid { get; set; }

        /// <summary>
        /// Represents Name On Check
        /// </summary>
        [DataMember]
        public string NameOnCheck { get; set; }

        /// <summary>
        /// Represents Routing Number
        /// </summary>
        [DataMember]
        public string RoutingNumber { get; set; }

        /// <summary>
        /// Represents Account Number
        /// </summary>
        [DataMember]
        public string AccountNumber { get; set; }

        /// <summary>
        ///  Represents Payment Date
        /// </summary>
        [DataMember]
        public DateTime? PaymentDate { get; set; }

        /// <summary>
        /// These flags default to false when absent, so a false here does not prove an extract or
        /// premium step ran and failed.
        /// </summary>
        [DataMember]
        public bool IsACHExtracted { get; set; }

        /// <summary>
        /// The extract file name is a separate value from IsACHExtracted and can be set without it.
        /// </summary>
        [DataMember]
        public string ExtractFileName { get; set; }

        [DataMember]
        public bool IsPremiumApplied { get; set; }

        /// <summary>
        /// Pay now, future and recurring are three independent booleans, so the contract allows any
        /// combination of them.
        /// </summary>
        [DataMember]
        public bool IsPayNow { get; set; }

        [DataMember]
        public bool IsFuturePayment { get; set; }

        [DataMember]
        public bool IsRecurringPayment { get; set; }

        /// <summary>
        /// RecurringDay is nullable, so null means no day was given, which is distinct from zero.
        /// </summary>
        [DataMember]
        public int? RecurringDay { get; set; }

        /// <summary>
        /// The payment number is a string, so leading zeros and non-digit characters are kept.
        /// </summary>
        [DataMember]
        public string PaymentNumber { get; set; }
    }
}
