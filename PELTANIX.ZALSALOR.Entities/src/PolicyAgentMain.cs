/*
 * Carries one agent's assignment to a policy as a data contract. It holds commission and split
 * settings, links to customer, arrangement, bill group, plan and coverage, eligibility text and
 * the primary agent's details. It has no behaviour. It extends PolicyBase, and every property
 * marked DataMember travels with it when serialized.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The contract name is set explicitly and the namespace comes from the shared
    /// Utility.Namespace, so renaming the class keeps the wire name, while changing either string
    /// breaks exchange with peers that use the old contract.
    /// </summary>
    [DataContract(Name = "PolicyAgentMain", Namespace = Utility.Namespace)]
    public class PolicyAgentMain : PolicyBase
    {
        [DataMember]
        [LookUp(CategoryName = "Commission Type", ShowChildItems = "0", SelectedValueMode = default(DisplayType))]
        public String CommissionTypeID { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Held as Double, unlike the decimal rates in PolicyLevelRateMain, so a value such as
        /// 33.33 is stored as a binary approximation.
        /// </summary>
        [DataMember]
        public Double SplitPercentage { get; set; }

        [DataMember]
        public String SplitApplicableToID { get; set; }

        [DataMember]
        public String CommissionType { get; set; }

        [DataMember]
        public Boolean IsSplitAgent { get; set; }

        [DataMember]
        public String SplitApplicableTo { get; set; }

        [DataMember]
        public Int32 AgentPolicyID { get; set; }

        [DataMember]
        public Int32 CustomerID { get; set; }

        [DataMember]
        public Int32 ArrangementID { get; set; }

        [DataMember]
        public String ArrangementCode { get; set; }

        [DataMember]
        public PolicyAgentAdditionalInfo PolicyAgentAdditionalInformation { get; set; }

        [DataMember]
        public PolicyAgentSplitAgentAdditionalInfo PolicySplitAgentAdditionalInformation { get; set; }

        /// <summary>
        /// Typed as AgentBase; assigning a subclass instance needs that subclass to be a known type
        /// to the serializer.
        /// </summary>
        [DataMember]
        public AgentBase Agent { get; set; }

        [DataMember]
        public Int32 SplitWith { get; set; }

        [DataMember]
        public Int32 PolicyBillGroupID { get; set; }

        [DataMember]
        public Int32 PolicyPlanID { get; set; }

        [DataMember]
        public String EntityTypeText { get; set; }

        [DataMember]
        public int PolicyCoverageID { get; set; }

        [DataMember]
        public String ProducerCode { get; set; }

        [DataMember]
        public String AgentEligilibilityIssue { get; set; }

        /// <summary>
        /// Eligibility is carried as a String here, not as a Boolean like IsSplitAgent.
        /// </summary>
        [DataMember]
        public String IsAgentEligibile { get; set; }

        [DataMember]
        public DateTime? EligibileUpdateDate { get; set; }

        [DataMember]
        public String PrimaryAgentName { get; set; }

        [DataMember]
        public String PrimaryAgentId { get; set; }

        [DataMember]
        public String PrimaryAgentArrangementCode { get; set; }

        [DataMember]
        public int PrimaryAgentArrangementId { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Split Type", ShowChildItems = "0", SelectedValueMode = default(DisplayType))]
        public int SplitTypeID { get; set; }

        [DataMember]
        public string CommHierarchy { get; set; }
    }
}
