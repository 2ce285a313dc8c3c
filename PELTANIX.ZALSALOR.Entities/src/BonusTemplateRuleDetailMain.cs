/*
 * Holds one condition line of a bonus template rule as a data contract: the rule and detail IDs,
 * type, level and description, plus a criteria ID, an operator ID, the condition text, a
 * LogicalOperator string and a Sequence number. It evaluates nothing: Sequence and LogicalOperator
 * are plain values, and no ordering or operator check happens here.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Bonus Template Rule Detail Main", Namespace = "http://www.dataobjects.example")]
    public class BonusTemplateRuleDetailMain : BaseEntity
    {
        #region Public Properties

        [DataMember]
        public BonusTemplateBase BonusTemplate { get; set; }

        [DataMember]
        public int BonusTemplateRuleID { get; set; }
        
        [DataMember]
        public int BonusTemplateRuleDetailID { get; set; }

        [DataMember]
        public int RuleTypeID { get; set; }

        [DataMember]
        public int QualificationLevel { get; set; }

        [DataMember]
        public string RuleDescription { get; set; }
        
        [DataMember]
        public int BonusEntityCriteriaID { get; set; }

        [DataMember]
        public int BonusEntityCriteriaOperatorID { get; set; }

        [DataMember]
        public string OriginalCondition { get; set; }

        [DataMember]
        public string LogicalOperator { get; set; }

        [DataMember]
        public int Sequence { get; set; }

        #endregion Public Properties
    }
}
