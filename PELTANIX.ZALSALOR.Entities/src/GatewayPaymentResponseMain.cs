/*
 * Serializable result of a gateway payment. It holds transaction and receipt identifiers, payment
 * and address status, card and billing details, the amount, a raw PaymentResponse string, and the
 * session and process identifiers that the request type also has. Apart from the two ints, every
 * field is a string, so statuses and amounts are not parsed here.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example", Name = "GatewayPaymentResponseMain")]
    public class GatewayPaymentResponseMain : BaseEntity
    {
        /// <summary>
        /// TransactionID is a string, while ZALSALORTransactionID below is an int; they are
        /// separate identifiers.
        /// </summary>
        [DataMember]
        public string TransactionID { get; set; }

        [DataMember]
        public string PaymentStatus { get; set; }

        [DataMember]
        public string AddressStatus { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        [DataMember]
        public string CreditCardNumber { get; set; }

        [DataMember]
        public string ReceiptNumber { get; set; }

        [DataMember]
        public string NameOnCard { get; set; }

        [DataMember]
        public string CreditCardType { get; set; }

        [DataMember]
        public string ExpirationMonth { get; set; }

        [DataMember]
        public string ExpirationYear { get; set; }

        [DataMember]
        public string CCAddress1 { get; set; }

        [DataMember]
        public string CCAddress2 { get; set; }

        [DataMember]
        public string CCCity { get; set; }

        [DataMember]
        public string CCState { get; set; }

        [DataMember]
        public string CCZip { get; set; }

        [DataMember]
        public string Amount { get; set; }

        /// <summary>
        /// Holds the reply as one string, alongside the fields broken out above.
        /// </summary>
        [DataMember]
        public string PaymentResponse { get; set; }

        [DataMember]
        public string SessionStamp { get; set; }
        [DataMember]
        public string PrincipalID { get; set; }
        /// <summary>
        /// Paired with ZALSALORTransactionID on the request so a response can be matched back to
        /// it.
        /// </summary>
        [DataMember]
        public int ZALSALORTransactionID { get; set; }

        /// <summary>
        /// Same name as the request field. It is a plain int that defaults to 0 when unset.
        /// </summary>
        [DataMember]
        public int ProcessNameID { get; set; }
    }
}
