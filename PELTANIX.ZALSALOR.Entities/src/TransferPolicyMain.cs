/*
 * Carries one policy-transfer row: the policy and customer, date filters, the replaced and the
 * replacing agent, and payout settings such as split and payee. The replaced and replacing sides
 * mirror each other field for field: name, ID, producer code and its ID, arrangement and its ID,
 * and effective and end dates. Most IDs are nullable ints, so an absent value serializes as null.
 * DistributionID, ProcessID, PreviewProcessID, TransferOption and AgentID are plain ints that
 * default to 0.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "TransferPolicyMain", Namespace = "http://www.entities.example")]
    [Custom("TransferPolicyMain",@"TransferPolicyMain")]
    public class TransferPolicyMain:BaseEntity
    {
        [DataMember]
        public int DistributionID { get; set; }

        [DataMember]
        public int ProcessID { get; set; }

        /// <summary>
        /// This type holds ProcessID, PreviewProcessID and IsPreview together. It does not choose
        /// between the two IDs; the reader does.
        /// </summary>
        [DataMember]
        public int PreviewProcessID { get; set; }

        [DataMember]
        public bool IsPreview { get; set; }

        /// <summary>
        /// This is a plain int with no LookUp attribute, so its allowed values are defined outside
        /// this type.
        /// </summary>
        [DataMember]
        public int TransferOption { get; set; }

        [DataMember]
        public string AppNumber { get; set; }

        [DataMember]
        public int? PolicyID { get; set; }

        [DataMember]
        public int? PolicyBillGroupID { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public int? CustomerID { get; set; }

        [DataMember]
        public DateTime? PolicyEffDate { get; set; }

        [DataMember]
        public DateTime? PolicyIssueDate { get; set; }

        [DataMember]
        public DateTime? PolicyAppDate { get; set; }

        [DataMember]
        public DateTime? LastPaidToDate { get; set; }

        /// <summary>
        /// The lowercase "g" is part of the serialized member name, so renaming the property
        /// changes the wire contract.
        /// </summary>
        [DataMember]
        public string Parentgroup { get; set; }

		/// <summary>
		/// Every date in this group is nullable, so an unset bound serializes as null and stays
		/// distinct from a real date.
		/// </summary>
		[DataMember]
        public DateTime? AppFromDate { get; set; }

        [DataMember]
        public DateTime? IssueFromDate { get; set; }

        [DataMember]
        public DateTime? AppToDate { get; set; }

        [DataMember]
        public string CarrierName { get; set; }

        [DataMember]
        public int? CarrierID { get; set; }

        [DataMember]
        public int? ProductID { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public int? CountyID { get; set; }

        [DataMember]
        public string CountyName { get; set; }

        /// <summary>
        /// CommissionTypeID and CommissionTypeText carry the same item as a nullable key and a
        /// string, as CarrierID and CarrierName do.
        /// </summary>
        [DataMember]
        public int? CommissionTypeID { get; set; }


        [DataMember]
        public string CommissionTypeText { get; set; }

        /// <summary>
        /// This begins the replaced-agent group. The replacing-agent group below repeats its eight
        /// fields, with IsChargeBack between the two groups.
        /// </summary>
        [DataMember]
        public string ReplacedAgentName { get; set; }

        [DataMember]
        public int? ReplacedAgentID { get; set; }

        [DataMember]
        public int? AgentPolicyID { get; set; }

        [DataMember]
        public string ReplacedAgentProducerCode { get; set; }

        [DataMember]
        public int? ReplacedAgentProducerCodeID { get; set; }

        [DataMember]
        public string ReplacedAgentArrangement { get; set; }

        [DataMember]
        public int? ReplacedArrangementID { get; set; }

        [DataMember]
        public DateTime? ReplacedAgentEffDate { get; set; }

        [DataMember]
        public DateTime? ReplacedAgentEndDate { get; set; }

        /// <summary>
        /// This is a bool, so it reads false when not sent.
        /// </summary>
        [DataMember]
        public bool IsChargeBack { get; set; }

        [DataMember]
        public string ReplacingAgentName { get; set; }

        [DataMember]
        public int? ReplacingAgentID { get; set; }

        [DataMember]
        public string ReplacingAgentProducerCode { get; set; }

        [DataMember]
        public int? ReplacingAgentProducerCodeID { get; set; }

        [DataMember]
        public string ReplacingAgentArrangement { get; set; }

        [DataMember]
        public int? ReplacingArrangementID { get; set; }

        [DataMember]
        public DateTime? ReplacingAgentEffDate { get; set; }

        [DataMember]
        public DateTime? ReplacingAgentEndDate { get; set; }

        [DataMember]
        public bool IsPay { get; set; }

        /// <summary>
        /// This is a double?, so null means no split was given, which is distinct from 0.0. The
        /// type does not restrict the range, so 50 and 0.5 are both stored as sent.
        /// </summary>
        [DataMember]
        public double? SplitPercentage { get; set; }

        [DataMember]
        public bool TransferSplit { get; set; }

        [DataMember]
        public string PayeeName { get; set; }

        [DataMember]
        public int? PayeeID { get; set; }

        [DataMember]
        public string PlanTransferResult { get; set; }

        [DataMember]
        public DateTime? PolicyEffEndDate { get; set; }

        /// <summary>
        /// PolicyNumber and AppNumber are strings beside the nullable PolicyID, so a policy can be
        /// identified by text, by key, or by both.
        /// </summary>
        [DataMember]
        public string PolicyNumber { get; set; }

        [DataMember]
        public DateTime? PolicyEffFromDate { get; set; }

        [DataMember]
        public DateTime? PolicyEffToDate { get; set; }

        /// <summary>
        /// Unlike the nullable agent IDs above, AgentID is a plain int and reads 0 when unset.
        /// </summary>
        [DataMember]
        public int AgentID { get; set; }

        /// <summary>
        /// The transfer status travels as free text rather than as a lookup ID.
        /// </summary>
        [DataMember]
        public String TransferStatus { get; set; }
    }
}
