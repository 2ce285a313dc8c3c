/*
 * Extends PaymentBase with an agent's payout setup: a date range, payment method and frequency,
 * bank account and routing details in plain and encrypted form, check and EFT number ranges,
 * statement delivery, contract, carrier, percentage, status and reason. Several IDs are tagged
 * with LookUp categories, and each has a separate text member beside it that nothing here keeps in
 * step. The constructor seeds three lookup IDs with -1 before any caller sets them.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Web.Mvc;
namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Agent Payment Entitity
    /// </summary>
    [DataContract(Namespace = FrameConstants.WCF_Entity_NameSpace, Name = "Agent Payment Main")]
    public class AgentPaymentMain : PaymentBase
    {
        /// <summary>
        /// Objects built in code start with PaymentMethodID, AccountTypeID and FrequencyID at -1
        /// instead of 0. DataContractSerializer does not run constructors when deserializing, so an
        /// object received over WCF gets these values only from the payload. A member absent from
        /// the payload keeps its type default: null for PaymentMethodID and 0 for the other two.
        /// </summary>
        public AgentPaymentMain()
        {
            PaymentMethodID = -1;
            AccountTypeID = -1;
            FrequencyID = -1;
        }

        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Nullable even though the constructor sets it to -1, so it can hold null, -1 or a real
        /// ID.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Agent Payment Method", ShowChildItems = "0", SelectedValueMode = PELTANIX.ZALSALOR.Common.Entities.DisplayType.None)]
        public Int32? PaymentMethodID { get; set; }

        [DataMember]
        public String PaymentMethod { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Payment Frequency", ShowChildItems = "0", SelectedValueMode = PELTANIX.ZALSALOR.Common.Entities.DisplayType.None)]
        public Int32 FrequencyID { get; set; }

        [DataMember]
        public String BankAccount { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Agent Account Type", ShowChildItems = "0", SelectedValueMode = PELTANIX.ZALSALOR.Common.Entities.DisplayType.None)]
        public int AccountTypeID { get; set; }

        [DataMember]
        [AllowHtml]
        public string BankName { get; set; }

        [DataMember]
        public String Routing { get; set; }

        /// <summary>
        /// An int, while BankAccount, ConfirmAccountNo and EncryptedAccountNumber are strings.
        /// Leading zeros are lost here, and numbers above 2,147,483,647 cannot be held.
        /// </summary>
        [DataMember]
        public int BankAccountNo { get; set; }

        /// <summary>
        /// ReasonID and StatusID both draw on the "Bank Transaction Status" category; only ReasonID
        /// sets ShowChildItems to "1".
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Bank Transaction Status", ShowChildItems = "1", SelectedValueMode = PELTANIX.ZALSALOR.Common.Entities.DisplayType.None)]
        public Int32 ReasonID { get; set; }

        [DataMember]
        public String Reason { get; set; }

        /// <summary>
        /// Nullable, so a missing minimum can be told apart from a minimum of 0.
        /// </summary>
        [DataMember]
        public decimal? MinPayment { get; set; } 

        [DataMember]
        [LookUp(CategoryName = "Bank Transaction Status", ShowChildItems = "0", SelectedValueMode = PELTANIX.ZALSALOR.Common.Entities.DisplayType.None)]
        public Int32 StatusID { get; set; }

        [DataMember]
        public String Status { get; set; }

        [DataMember]
        [AllowHtml]
        public String BankAccountName { get; set; }

        [DataMember]
        public string Frequency { get; set; }

        [DataMember]
        public String UniqueID { get; set; }

        [DataMember]
        public int StatementCommunicationMode { get; set; }

        [DataMember]
        public String EncryptedAccountNumber { get; set; }

        /// <summary>
        /// The check and EFT ranges are strings, so nothing here checks that the from value comes
        /// before the to value.
        /// </summary>
        [DataMember]
        public string CheckFromNo { get; set; }

        [DataMember]
        public string CheckToNo { get; set; }

        [DataMember]
        public string EFTFromNo { get; set; }

        [DataMember]
        public string EFTToNo { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Preferred Statement Receipt Mode", ShowChildItems = "0", SelectedValueMode = PELTANIX.ZALSALOR.Common.Entities.DisplayType.None)]
        public Int32 StatementCommunicationTypeID { get; set; }

        [DataMember]
        public int ContractID { get; set; }

        [DataMember]
        public String ContractCode { get; set; }

        /// <summary>
        /// A decimal with no range check; PayeePercentage in AgentPayeeMain is a Double instead.
        /// </summary>
        [DataMember]
        public decimal Percentage { get; set; }

        [DataMember]
        public String ConfirmAccountNo { get; set; }
        
        [DataMember]
        public int ApplicableForID { get; set; }

        [DataMember]
        public string ApplicableFor { get; set; }

        [DataMember]
        public int CarrierID { get; set; }

        [DataMember]
        public string Carrier { get; set; }

        [DataMember]
        public string EncryptedRoutingNO { get; set; }

        /// <summary>
        /// A nested contract that may be null when the sender leaves it unset.
        /// </summary>
        [DataMember]
        public PayoutandAccountDetailsAdditionalInfo PayoutandAccountDetailsAdditionalInformation { get; set; }
    }
}//end namespace ZalsalorEntitites
