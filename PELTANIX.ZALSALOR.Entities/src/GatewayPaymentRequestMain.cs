/*
 * Serializable request for a payment gateway. It carries gateway credentials, version and URLs,
 * return and cancel URLs, item data, the payer's name and default address, card data, the amount,
 * and session and process identifiers. Every field is a plain settable property with no checks.
 * GatewayPaymentResponseMain repeats several of them, including ZALSALORTransactionID,
 * SessionStamp, PrincipalID and ProcessNameID.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example", Name = "GatewayPaymentRequestMain")]
    public class GatewayPaymentRequestMain : BaseEntity
    {
        /// <summary>
        /// Plain int, so it defaults to 0 when unset.
        /// </summary>
        [DataMember]
        public int SourceSystemId { get; set; }

        [DataMember]
        public string PaymentAction { get; set; }

        [DataMember]
        public string GatewayUserId { get; set; }

        [DataMember]
        public string GatewayPwd { get; set; }

        [DataMember]
        public string GatewaySignature { get; set; }

        [DataMember]
        public string GatewayVersion { get; set; }

        [DataMember]
        public string GatewayUrl { get; set; }

        [DataMember]
        public string ReturnUrl { get; set; }

        [DataMember]
        public string CancelUrl { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        [DataMember]
        public string ItemName { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string DefaultAddress1 { get; set; }

        [DataMember]
        public string DefaultAddress2 { get; set; }

        [DataMember]
        public string DefaultCity { get; set; }

        [DataMember]
        public string DefaultState { get; set; }

        [DataMember]
        public string DefaultZip { get; set; }

        [DataMember]
        public string Country { get; set; }

        /// <summary>
        /// Card type comes as both an int ID and a string, and the two are set independently.
        /// </summary>
        [DataMember]
        public int CreditCardTypeID { get; set; }

        [DataMember]
        public string CreditCardType { get; set; }

        [DataMember]
        public string CreditCardNumber { get; set; }

        [DataMember]
        public string CVV { get; set; }

        /// <summary>
        /// Amount and the expiry values are strings, so this type does no numeric parsing or range
        /// check; the format is left to whoever fills it.
        /// </summary>
        [DataMember]
        public string Amount { get; set; }

        [DataMember]
        public string ExpirationMonth { get; set; }

        [DataMember]
        public string ExpirationYear { get; set; }

        [DataMember]
        public int ZALSALORTransactionID { get; set; }

        /// <summary>
        /// SessionStamp and PrincipalID also make up GatewayPaymentSessionAuthenticationMain.
        /// </summary>
        [DataMember]
        public string SessionStamp { get; set; }
        [DataMember]
        public string PrincipalID { get; set; }
        /// <summary>
        /// Plain bool, so it defaults to false when unset.
        /// </summary>
        [DataMember]
        public bool IsSameAddress { get; set; }

        [DataMember]
        public string Vendor { get; set; }

        [DataMember]
        public string Partner { get; set; }

        [DataMember]
        public int ProcessNameID { get; set; }
    }
}
