using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about Bonus Agent.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to Bonus Agent. 
    /// <br />
    /// Contains following properties:
    /// <list type="bullet">
    ///     <item><description> BonusAgentDetailId : ID associated with Bonus Agent Detail </description></item>
    ///     <item><description> BonusPreCalcCycleId : ID associated with Bonus PreCalc Cycle </description></item>
    ///     <item><description> BonusCycleTemplateId : ID associated with Bonus Cycle Template </description></item>
    ///     <item><description> AgentId : ID associated with Agent </description></item>
    ///     <item><description> ArrangementId : ID associated with Arrangement </description></item>
    ///     <item><description> WaArrangementId : ID associated with WaArrangement </description></item>
    ///     <item><description> AgentLevel : Level of Agent </description></item>
    ///     <item><description> PolicyId : ID associated with Policy </description></item>
    ///     <item><description> PolicyPaymentId : ID associated with Policy Payment </description></item>
    ///     <item><description> IsSplitAgent : Is Split Agent? </description></item>
    ///     <item><description> SplitPercentage : Split Percentage </description></item>
    ///     <item><description> AgentForEntityId : ID associated with the Entity for whom agent's commission is calculated </description></item>
    ///     <item><description> IsGroupAgent : Is Group Commission? </description></item>
    ///     <item><description> IsInculededAgent : Is Included Commission? </description></item>
    ///     <item><description> IsExclededAgent : Is Commission Excluded? </description></item>
    ///     <item><description> IsChargeBack : Is Chargeback? </description></item>
    ///     <item><description> IsQualified : Is Qualified? </description></item>
    ///     <item><description> QualficationDesc : Qualification Description </description></item>
    ///     <item><description> IsApproved : Is Approved? </description></item>
    ///     <item><description> ApprovalComments : Approval Comments </description></item>
    ///     <item><description> ApprovedDate : Approved Date </description></item>
    ///     <item><description> IsProcessed : Is Processed? </description></item>
    ///     <item><description> IsHold : Is Hold? </description></item>
    ///     <item><description> IsIncludedInApproval : Is Included In Approval? </description></item>
    ///     <item><description> Rate : Bonus Rate </description></item>
    ///     <item><description> OverrideRate : Override Rate </description></item>
    ///     <item><description> PreCalcBonusAmount : PreCalc Bonus Amount </description></item>
    ///     <item><description> BonusGroupId : ID associated with Bonus Group </description></item>
    ///     <item><description> BonusTemplateId : ID associated with Bonus Template </description></item>
    ///     <item><description> IsPreCalc : Is Pre Calc? </description></item>
    ///     <item><description> PaymentLevelId : Payment Level ID </description></item>
    ///     <item><description> IsPay : Is Pay? </description></item>
    ///     <item><description> QualificationLevel : Qualification Level </description></item>
    ///     <item><description> OverrideBonusAmount : Override Bonus Amount </description></item>
    ///     <item><description> ChargeBackRefId : ID associated with Charge Back Reference </description></item>
    ///     <item><description> PolicyPeriod : Policy Period </description></item> 
    /// </list>
    /// File Name   :   BonusAgentMain.cs
    /// </remarks>
    [DataContract(Name="BonusAgentMain", Namespace="http://www.vendor.example")]
    public class BonusAgentMain : BaseEntity
    {
        #region Members
        /// <summary>
        /// Gets or sets value for member BonusAgentDetailId
        /// </summary>
        [DataMember]
        public int BonusAgentDetailId { get; set; }

        /// <summary>
        /// Gets or sets value for member BonusPreCalcCycleId
        /// </summary>
        [DataMember]
        public int BonusPreCalcCycleId { get; set; }

        /// <summary>
        /// Gets or sets value for member BonusCycleTemplateId
        /// </summary>
        [DataMember]
        public int BonusCycleTemplateId { get; set; }

        /// <summary>
        /// Gets or sets value for member AgentId
        /// </summary>
        [DataMember]
        public int AgentId { get; set; }

        /// <summary>
        /// Gets or sets value for member ArrangementId
        /// </summary>
        [DataMember]
        public int ArrangementId { get; set; }

        /// <summary>
        /// Gets or sets value for member WaArrangementId
        /// </summary>
        [DataMember]
        public int WaArrangementId { get; set; }

        /// <summary>
        /// Gets or sets value for member AgentLevel
        /// </summary>
        [DataMember]
        public int AgentLevel { get; set; }

        /// <summary>
        /// Gets or sets value for member PolicyId
        /// </summary>
        [DataMember]
        public int PolicyId { get; set; }

        /// <summary>
        /// Gets or sets value for member PolicyPaymentId
        /// </summary>
        [DataMember]
        public int PolicyPaymentId { get; set; }

        /// <summary>
        /// Gets or sets value for member IsSplitAgent
        /// </summary>
        [DataMember]
        public bool IsSplitAgent { get; set; }

        /// <summary>
        /// Gets or sets value for member SplitPercentage
        /// </summary>
        [DataMember]
        public decimal SplitPercentage { get; set; }

        /// <summary>
        /// Gets or sets value for member AgentForEntityId
        /// </summary>
        [DataMember]
        public int AgentForEntityId { get; set; }

        /// <summary>
        /// Gets or sets value for member IsGroupAgent
        /// </summary>
        [DataMember]
        public bool IsGroupAgent { get; set; }

        /// <summary>
        /// Gets or sets value for member IsInculededAgent
        /// </summary>
        [DataMember]
        public bool IsInculededAgent { get; set; }

        /// <summary>
        /// Gets or sets value for member IsExclededAgent
        /// </summary>
        [DataMember]
        public bool IsExclededAgent { get; set; }

        /// <summary>
        /// Gets or sets value for member IsChargeBack
        /// </summary>
        [DataMember]
        public bool IsChargeBack { get; set; }

        /// <summary>
        /// Gets or sets value for member IsQualified
        /// </summary>
        [DataMember]
        public bool IsQualified { get; set; }

        /// <summary>
        /// Gets or sets value for member QualficationDesc
        /// </summary>
        [DataMember]
        public string QualficationDesc { get; set; }

        /// <summary>
        /// Gets or sets value for member IsApproved
        /// </summary>
        [DataMember]
        public bool IsApproved { get; set; }

        /// <summary>
        /// Gets or sets value for member ApprovalComments
        /// </summary>
        [DataMember]
        public string ApprovalComments { get; set; }

        /// <summary>
        /// Gets or sets value for member ApprovedDate
        /// </summary>
        [DataMember]
        public DateTime ApprovedDate { get; set; }

        /// <summary>
        /// Gets or sets value for member IsProcessed
        /// </summary>
        [DataMember]
        public int IsProcessed { get; set; }

        /// <summary>
        /// Gets or sets value for member IsHold
        /// </summary>
        [DataMember]
        public bool IsHold { get; set; }

        /// <summary>
        /// Gets or sets value for member IsIncludedInApproval
        /// </summary>
        [DataMember]
        public bool IsIncludedInApproval { get; set; }

        /// <summary>
        /// Gets or sets value for member Rate
        /// </summary>
        [DataMember]
        public decimal Rate { get; set; }

        /// <summary>
        /// Gets or sets value for member OverrideRate
        /// </summary>
        [DataMember]
        public decimal OverrideRate { get; set; }

        /// <summary>
        /// Gets or sets value for member PreCalcBonusAmount
        /// </summary>
        [DataMember]
        public decimal PreCalcBonusAmount { get; set; }

        /// <summary>
        /// Gets or sets value for member BonusGroupId
        /// </summary>
        [DataMember]
        public int BonusGroupId { get; set; }

        /// <summary>
        /// Gets or sets value for member BonusTemplateId
        /// </summary>
        [DataMember]
        public int BonusTemplateId { get; set; }

        /// <summary>
        /// Gets or sets value for member IsPreCalc
        /// </summary>
        [DataMember]
        public int IsPreCalc { get; set; }

        /// <summary>
        /// Gets or sets value for member PaymentLevelId
        /// </summary>
        [DataMember]
        public int PaymentLevelId { get; set; }

        /// <summary>
        /// Gets or sets value for member IsPay
        /// </summary>
        [DataMember]
        public bool IsPay { get; set; }

        /// <summary>
        /// Gets or sets value for member QualificationLevel
        /// </summary>
        [DataMember]
        public int QualificationLevel { get; set; }

        /// <summary>
        /// Gets or sets value for member OverrideBonusAmount
        /// </summary>
        [DataMember]
        public decimal OverrideBonusAmount { get; set; }

        /// <summary>
        /// Gets or sets value for member ChargeBackRefId
        /// </summary>
        [DataMember]
        public int ChargeBackRefId { get; set; }

        /// <summary>
        /// Gets or sets value for member PolicyPeriod
        /// </summary>
        [DataMember]
        public int PolicyPeriod { get; set; }

        #endregion Members
    }
}
