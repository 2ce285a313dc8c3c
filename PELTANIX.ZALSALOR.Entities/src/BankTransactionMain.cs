/*
 * Defines bank and payment-preference records for an entity. BankTransactionBase holds the ID,
 * bank name, entity ID and type, and company, and BankTransactionMain adds account and routing
 * numbers, check and EFT number ranges, status, frequency, currency, carrier and percentage
 * settings. Both classes hold data only, serialized under the contract names in their attributes,
 * and nothing here validates a field or links one field to another.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BankTransactionBase", Namespace = "http://www.calvidex.org")]
    public class BankTransactionBase : BaseEntity
    {
        [DataMember]
        public int BankTransactionID { get; set; }

        [DataMember]
        public string BankName { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        [LookUp(LookUpSourceKey = "EntityType")]
        public int EntityTypeID { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
    }

    [DataContract(Name = "BankTransactionMain", Namespace = "http://www.calvidex.org")]
    public class BankTransactionMain : BankTransactionBase
    {
        #region public properties
        [DataMember]
        [LookUp(LookUpSourceKey = "ACCOUNT TYPES")]
        public int AccountTypeID { get; set; }

        [DataMember]
        public string AccountNumber { get; set; }

        /// <summary>
        /// A second account number string beside AccountNumber; this type does not compare the two.
        /// </summary>
        [DataMember]
        public string CnfAccountNumber { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Agent Payment Method", ShowChildItems = "0")]
        public int PaymentMethodID { get; set; }

        [DataMember]
        public string PaymentMethod { get; set; }

        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Check and EFT numbers are strings, so leading zeros survive, and the From, To and
        /// Current values are not checked against each other here.
        /// </summary>
        [DataMember]
        public string CheckFromNo { get; set; }

        [DataMember]
        public string CheckToNo { get; set; }

        [DataMember]
        public string CurrentCheckNo { get; set; }

        [DataMember]
        public string RoutingNo { get; set; }

        [DataMember]
        public string EFTFromNo { get; set; }

        [DataMember]
        public string EFTToNo { get; set; }

        [DataMember]
        public string CurrentEFTNo { get; set; }

        [DataMember]
        public string BankAccountName { get; set; }


        /// <summary>
        /// StatusID and ReasonID share the Bank Transaction Status category and differ only in
        /// ShowChildItems, "0" here and "1" for ReasonID.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Bank Transaction Status", ShowChildItems = "0")]
        public int StatusID { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Payment Frequency", ShowChildItems = "0")]
        public int FrequencyID { get; set; }

        /// <summary>
        /// MinPayment, PercentageId and Percentage are decimals, which hold base-10 amounts
        /// exactly, so 0.1 stays 0.1.
        /// </summary>
        [DataMember]
        public decimal MinPayment { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Bank Transaction Status", ShowChildItems = "1")]
        public int ReasonID { get; set; }

        /// <summary>
        /// The encrypted account and routing values are members separate from the plain ones; this
        /// type does no encryption and does not keep each pair in step.
        /// </summary>
        [DataMember]
        public string EncryptedAccountNumber { get; set; }

        [DataMember]
        public string EncryptedRoutingNo { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Preferred Statement Receipt Mode", ShowChildItems = "0")]
        public int StatementCommunicationTypeID { get; set; }

        [DataMember]
        public DateTime? LastUpdateDate { get; set; }

        [DataMember]
        public int PreferredCurrencyID { get; set; }

        [DataMember]
        public string PreferredCurrency { get; set; }

        [DataMember]
        public PaymentPreferenceDetails PaymentPreferenceAdditionalFields { get; set; }

        [DataMember]
        public int AppilicableForID { get; set; }

        [DataMember]
        public string AppilicableFor { get; set; }

        [DataMember]
        public decimal PercentageId { get; set; }

        [DataMember]

        public decimal Percentage { get; set; }
        [DataMember]
        [LookUp(CategoryName = "Preferred Carrier", ShowChildItems = "0")]
        public int CarrierID { get; set; }

        [DataMember]
        public string Carrier { get; set; }

        [DataMember]
        public string IsAllowed { get; set; }
        #endregion
    }
}
