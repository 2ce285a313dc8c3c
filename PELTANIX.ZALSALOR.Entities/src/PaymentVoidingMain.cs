/*
 * Holds one payee payment together with the values used to cancel and approve it. It is a data
 * contract built on PaymentVoidingBase, so its serialized form also includes PaymentVoidingID and
 * Company, and DataContractSerializer writes those base members before the ones declared here.
 * Most cycle, action and approval IDs are nullable ints, so null separates an unset value from 0.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PaymentVoidingMain", Namespace = "http://contracts.example")]
    public class PaymentVoidingMain : PaymentVoidingBase
    {
        /// <summary>
        /// Initializes an empty instance of the PaymentVoidingMain class.
        /// </summary>
        public PaymentVoidingMain() { }

        public PaymentVoidingMain(bool loadContacts)
        {

        }

        [DataMember]
        public int PayeePaymentID { get; set; }

        [DataMember]
        public string PayeePaymentNumber { get; set; }

        [DataMember]
        public string PayeeCode { get; set; }

        [DataMember]
        public string AgentCode { get; set; }

        [DataMember]
        public string CarrierName { get; set; }

        [DataMember]
        public string PayeeName { get; set; }

        [DataMember]
        public string PayeePaymentStatus { get; set; }

        [DataMember]
        public string PayeePaymentFrequency { get; set; }

        [DataMember]
        public string BankName { get; set; }

        [DataMember]
        public string AccountNumber { get; set; }

        [DataMember]
        public DateTime? PayeePaymentDate { get; set; }

        /// <summary>
        /// PaymentCycleID and NewPaymentCycleID are separate nullable ints. Nothing here requires
        /// them to differ or sets one from the other.
        /// </summary>
        [DataMember]
        public int? PaymentCycleID { get; set; }

        [DataMember]
        public int? NewPaymentCycleID { get; set; }

        [DataMember]
        public int? CommissionCycleID { get; set; }

        [DataMember]
        public int? ApprovalStatusID { get; set; }

        [DataMember]
        public string ApprovalStatus { get; set; }

        /// <summary>
        /// PaymentAmount is a decimal, so amounts keep exact base-10 digits. It is not nullable and
        /// reads 0 when unset.
        /// </summary>
        [DataMember]
        public decimal PaymentAmount { get; set; }

        [DataMember]
        public DateTime? CancelDate { get; set; }

        [DataMember]
        public int? CancelActionID { get; set; }

        [DataMember]
        public string CancelAction { get; set; }

        [DataMember]
        [AllowHtml]
        public int? CancelActionOptionID { get; set; }

        [DataMember]
        [AllowHtml]
        public string CancelActionOption { get; set; }

        [DataMember]
        public string Comments { get; set; }

        [DataMember]
        [AllowHtml]
        public int? ContractID { get; set; }

        [DataMember]
        [AllowHtml]
        public string ContractNumber { get; set; }

        [DataMember]
        public int? ApprovedByID { get; set; }

        [DataMember]
        public string ApprovedBy { get; set; }

        [DataMember]
        public DateTime? ApproveDate { get; set; }

        /// <summary>
        /// ParentPayeePaymentID is a plain int, so an unset value reads 0 rather than null, unlike
        /// the nullable IDs above.
        /// </summary>
        [DataMember]
        public int ParentPayeePaymentID { get; set; }

        /// <summary>
        /// This flag is only stored; this class does not compute it from its other members.
        /// </summary>
        [DataMember]
        public bool IsMultiplePayeePaymentExists { get; set; }

    }
}
