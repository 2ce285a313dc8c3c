using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// A response to the payment gateway.
    ///
    /// Attributes:
    ///     Amount (decimal): The payment amount.
    ///     FromWhere (str): From what point the user came from.
    ///     Token (str): The token to be used for this payment.
    ///     ReceiptNumber (str): The receipt number related to this payment.
    ///     NameOnCard (str): The name of whom this payment should be associated to.
    ///     CreditCardType (str): The credit card type used for this payment.
    ///     ExpirationMonth (str): The credit card month of expiration.
    ///     ExpirationYear (str): The credit card year of expiration.
    ///     CCAddress1 (str): The credit card address 1.
    ///     CCAddress2 (str): The credit card address 2.
    ///     CCCity (str): The credit card city.
    ///     CCState (str): The credit card state.
    ///     CCZip (str): The credit card zip.
    ///     SourceID (int): The source identifier so that the order can come back to this after payment.
    ///     ZALSALORTransactionID (int): The unique identifier for this transaction.
    ///     ZALSALORTransactionTypeID (int): The type for this transaction.
    ///     ZALSALORTransactionType (str): The type for this transaction.
    ///     TransactionID (str): The successful transaction identifier from the gateway.
    ///     PaymentResponse (int): The payment response.
    ///     SessionStamp (str): The session stamp from gateway.
    ///     PrincipalID (str): The principal identifier from the gateway.
    [DataContract(Name = "Payment Gateway Response Main", Namespace = "http://contracts.example")]
    [CustomAttribute("Payment Gateway Response Main", "Payment Gateway Response Main")]
    public class PaymentGatewayResponseMain : BaseEntity
    {
        /// The source identifier so that the order can come back to this after payment.
        [DataMember]
        public int SourceID { get; set; }

        /// The unique identifier for this transaction.
        [DataMember]
        public int ZALSALORTransactionID { get; set; }

        /// The type for this transaction.
        [DataMember]
        public int ZALSALORTransactionTypeID { get; set; }

        /// The type for this transaction.
        [DataMember]
        public string ZALSALORTransactionType { get; set; }

        /// The successful transaction identifier from the gateway.
        [DataMember]
        public string TransactionID { get; set; }

        /// From what point the user came from.
        [DataMember]
        public string FromWhere { get; set; }

        /// The token to be used for this payment.
        [DataMember]
        public string Token { get; set; }

        /// The receipt number related to this payment.
        [DataMember]
        public string ReceiptNumber { get; set; }

        /// The name of whom this payment should be associated to.
        [DataMember]
        public string NameOnCard { get; set; }

        /// The credit card type used for this payment.
        [DataMember]
        public string CreditCardType { get; set; }

        /// The credit card month of expiration.
        [DataMember]
        public string ExpirationMonth { get; set; }

        /// The credit card year of expiration.
        [DataMember]
        public string ExpirationYear { get; set; }

        /// The credit card address 1.
        [DataMember]
        public string CCAddress1 { get; set; }

        /// The credit card address 2.
        [DataMember]
        public string CCAddress2 { get; set; }

        /// The credit card city.
        [DataMember]
        public string CCCity { get; set; }

        /// The credit card state.
        [DataMember]
        public string CCState { get; set; }

        /// The credit card zip.
        [DataMember]
        public string CCZip { get; set; }

        /// The payment amount.
        [DataMember]
        public decimal Amount { get; set; }

        /// The payment response.
        [DataMember]
        public int PaymentResponse { get; set; }

        /// The session stamp from gateway.
        [DataMember]
        public string SessionStamp { get; set; }

        /// The principal ID.
        [DataMember]
        public string PrincipalID { get; set; }
    }
}
