/*
 * Extends PolicyTransferBase with the serialized fields of a policy transfer. These cover the
 * agent and arrangement being moved, transfer and end dates, pay and chargeback flags, an
 * eligibility flag with its reason, preview details, the replacing agent, old and new split
 * values, and the primary agent. The fixed contract Name keeps the wire name stable if the class
 * is renamed. Members have no Name of their own and take their property names, so renaming a
 * property changes the serialized data.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PolicyTransferMain", Namespace = "http://www.entities.example")]
    public class PolicyTransferMain : PolicyTransferBase
    {
        [DataMember]
        public string AgentCrossReferenceNumber { get; set; }

        [AllowHtml]
        [DataMember]
        public string ArrangementCode { get; set; }

        /// <summary>
        /// Nullable dates let a missing end or transfer date travel as null instead of
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public DateTime? TransferDate { get; set; }

        [DataMember]
        public string TransferredBy { get; set; }

        [DataMember]
        public string PolicyTransferGUID { get; set; }

        [DataMember]
        public bool IsPay { get; set; }

        [DataMember]
        public bool IsChargeBack { get; set; }

        /// <summary>
        /// Gets or sets the transfer option identifier.
        /// </summary>
        /// <value>The transfer option identifier.</value>
        [LookUp(CategoryName = "Policy Transfer Options", ShowChildItems = "0", SelectedValueMode = DisplayType.ID)]
        [DataMember()]
        public int TransferOptionID { get; set; }

        /// <summary>
        /// IsEligible is a plain bool, so an entity that was never evaluated reads as not eligible,
        /// the same as one that was evaluated and failed.
        /// </summary>
        [DataMember]
        public bool IsEligible { get; set; }

        [DataMember]
        public string IsEligibleReason { get; set; }

        [AllowHtml]
        [DataMember]
        public string AgentName { get; set; }

        [DataMember]
        public int PreviewProcessID { get; set; }

        /// <summary>
        /// Replacing agent ids are ints that default to 0 when unset, which cannot be told apart
        /// from an explicit 0; only its dates below are nullable.
        /// </summary>
        [DataMember]
        public int ReplacingAgentID { get; set; }


        [DataMember]
        public int ReplacingAgentArrangementID { get; set; }

        [DataMember]
        public DateTime? ReplacingAgentEffDate { get; set; }

        [DataMember]
        public DateTime? ReplacingAgentEndDate { get; set; }

        [DataMember]
        public bool IsPreview { get; set; }

        [DataMember]
        public int CompHierarchyID { get; set; }

        [DataMember]
        public string CompHierarchyName { get; set; }

        [DataMember]
        public int AgentCrossReferenceID { get; set; }

        [DataMember]
        public bool IsSplitAgent { get; set; }

        /// <summary>
        /// Split percentages are double, so a value such as 33.33 is held in binary floating point
        /// and may not compare exactly; old and new values are kept side by side.
        /// </summary>
        [DataMember]
        public double OldSplitPercentage { get; set; }

        [DataMember]
        public double NewSplitPercentage { get; set; }

        [DataMember]
        public int NewSplitArrangementID { get; set; }

        [DataMember]
        public int OldSplitWithID { get; set; }

        [DataMember]
        public int NewSplitWithID { get; set; }

        [AllowHtml]
        [DataMember]
        public string ScheduleName { get; set; }

        [AllowHtml]
        [DataMember]
        public string ContractTemplateName { get; set; }

        [AllowHtml]
        [DataMember]
        public string PrimaryAgentName { get; set; }

        [DataMember]
        public int PrimaryAgentID { get; set; }

        [AllowHtml]
        [DataMember]
        public string PrimaryArrangementCode { get; set; }

        [DataMember]
        public int PrimaryArrangementID { get; set; }

        [DataMember]
        public DateTime? PrimaryAgentFromDate { get; set; }

        [DataMember]
        public DateTime? PrimaryAgentToDate { get; set; }

        [DataMember]
        public int PolicyBillGroupID { get; set; }
    }
}
