/*
 * Data contract for a payment gateway request. It holds the source system, application and form
 * numbers, run mode, return URL, amount as text, legal entity and description. It also carries
 * yes/no flag pairs for billing address and test data, the selected environment, default address
 * fields, a linked transaction ID, a session stamp and a principal ID.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    #region Class PaymentGateway
    /// <summary>
    /// The serialized contract name comes from this attribute, not the class name, so changing it
    /// changes what serialized messages carry.
    /// </summary>
    [DataContract(Name = "Payment Gateway Request Main", Namespace = "http://schemas.example")]
    [Custom("Payment Gateway Request Main", "Payment Gateway Request Main")]
    public class PaymentGatewayRequestMain : BaseEntity
    {
        [DataMember]
        public int SourceSystemId { get; set; }

        [DataMember]
        public string ApplicationNumber { get; set; }

        [DataMember]
        public string RunMode { get; set; }

        [DataMember]
        public string ReturnUrl { get; set; }

        /// <summary>
        /// Amount is a string, so this type enforces no numeric format or range.
        /// </summary>
        [DataMember]
        public string Amount { get; set; }

        [DataMember]
        public string FormNumber { get; set; }

        [DataMember]
        public string LegalEntity { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Each yes/no choice is two separate bools, and nothing here stops both from being true or
        /// both false.
        /// </summary>
        [DataMember]
        public bool AddressSameAsBillingYes { get; set; }

        [DataMember]
        public bool AddressSameAsBillingNo { get ; set; }

        [DataMember]
        public bool AddTestDataYes { get; set; }

        [DataMember]
        public bool AddTestDataNo { get; set; }

        [DataMember]
        public string SelEnv { get; set; }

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

        /// <summary>
        /// ZALSALORTransactionID links the gateway request to a transaction by ID.
        /// </summary>
        [DataMember]
        public int ZALSALORTransactionID { get; set; }

        /// <summary>
        /// SessionStamp and PrincipalID are plain strings with no format enforced by this type.
        /// </summary>
        [DataMember]
        public string SessionStamp { get; set; }

        [DataMember]
        public string PrincipalID { get; set; }

    }
    #endregion
}
