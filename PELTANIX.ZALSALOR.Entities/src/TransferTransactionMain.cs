/*
 * Describes one transfer of an amount from one payee and account to another within a cycle. Each
 * side has an account type ID, a balance ID, and a contract ID and code; the record also holds
 * cycle data and a processed flag. LookUp attributes bind three IDs to "TRANSFER TRANSACTION
 * TYPES" and "ACCOUNT TYPES". Nested PayeeBase and CompanyBase objects travel inside the same
 * message.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.entities.example")]
    [Custom("TransferTransactionMain", @"TransferTransactionMain")]
    public class TransferTransactionMain : BaseEntity
    {
        [DataMember]
        public int TransferTransactionDetailID { get; set; }

        [DataMember]
        [LookUp(LookUpSourceKey = "TRANSFER TRANSACTION TYPES", SelectedValueMode = DisplayType.ID)]
        public int TransferTransactionMasterID { get; set; }

        /// <summary>
        /// FromAccountType is a string beside FromAccountTypeID, while the To side has only
        /// ToAccountTypeID.
        /// </summary>
        [DataMember]
        public string FromAccountType { get; set; }

        [DataMember]
        [LookUp(LookUpSourceKey = "ACCOUNT TYPES", SelectedValueMode = DisplayType.ID)]
        public int FromAccountTypeID { get; set; }

        [DataMember][LookUp(LookUpSourceKey = "ACCOUNT TYPES", SelectedValueMode = DisplayType.ID)]
        public int ToAccountTypeID { get; set; }

        [DataMember]
        public int FromPayeeID { get; set; }

        [DataMember]
        public int ToPayeeID { get; set; }

        /// <summary>
        /// Nothing in this type restricts the sign or range of Amount, and an unset amount reads as
        /// 0.
        /// </summary>
        [DataMember]
        public Double Amount { get; set; }

        [DataMember]
        public int FromAccountBalanceID { get; set; }

        [DataMember]
        public int ToAccountBalanceID { get; set; }

        [DataMember]
        public int CycleID { get; set; }

        [DataMember]
        public int CycleTypeID { get; set; }

        [DataMember]
        public DateTime? CycleDate { get; set; }

        /// <summary>
        /// The lowercase name is the serialized member name as written. As a bool, it reads false
        /// when unset.
        /// </summary>
        [DataMember]
        public bool isProcessed { get; set; }

        [DataMember]
        public int CarrierID { get; set; }

        /// <summary>
        /// ToPayee is a separate member from ToPayeeID, and this type does not keep the two in
        /// step.
        /// </summary>
        [DataMember]
        public PayeeBase ToPayee { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        [DataMember]
        public int FromContractID { get; set; }

        [DataMember]
        public string FromContractCode { get; set; }

        [DataMember]
        public int ToContractID { get; set; }

        [DataMember]
        public string ToContractCode { get; set; }
    }
}
