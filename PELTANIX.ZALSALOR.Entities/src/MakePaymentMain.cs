/*
 * Serializable data contract for one payment record. It holds IDs that tie it to an agent, a
 * payment type, a company and a transaction, plus two optional decimal amounts, a status flag, a
 * payment type name and a token string. Like the other entities here, it extends BaseEntity and
 * uses the shared entities namespace.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.entities.example", Name = "MakePaymentMain")]
    [CustomAttribute("MakePaymentMain", "MakePaymentMain")]
    public class MakePaymentMain: BaseEntity
    {
        [DataMember]
        public int MakePaymentID { get; set; }

        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public string AgentCode { get; set; }

        [DataMember]
        public int PaymentTypeID { get; set; }

        [DataMember]
        public int CompanyID { get; set; }

        /// <summary>
        /// Nullable, so a balance missing from the incoming data stays null instead of becoming 0.
        /// Check for null before doing any arithmetic with it.
        /// </summary>
        [DataMember]
        public decimal? OutStandingBalance { get; set; }

        [DataMember]
        public decimal? AmountToPay { get; set; }

        [DataMember]
        public string PaymentType { get; set; }

        [DataMember]
        public bool PaymentStatus { get; set; }

        [DataMember]
        public int TransactionID { get; set; }

        [DataMember]
        public string TokenValue { get; set; }
    }
}
