/*
 * Defines the bonus template include/exclude type, the qualification rule type with its detail
 * lines, and a wrapper that carries a list of rules. Data nests two levels deep: each rule holds
 * its details in BonusTemplateRuleDetailList and the wrapper holds the rules, so a serialized
 * wrapper carries details inside rules. Every list declared here is null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This has its own contract name, distinct from BonusTemplatePayment, and both
    /// are in the same namespace.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example", Name = "Bonus Template Include Exclude")]
    public class BonusTemplateIncludeExclude : BonusTemplateIncludeExcludeMain
    {
    }
    /// <summary>
    /// The serialized form uses the contract name "Bonus Template Rules" rather than the class
    /// name.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example", Name = "Bonus Template Rules")]
    public class BonusTemplateQualificationRules : BaseEntity
    {
        [DataMember]
        public List<BonusTemplateQualificationRule> BonusTemplateQualificationRuleList { get; set; }
    }
    [DataContract(Namespace = "http://schemas.example", Name = "Bonus Template Rule")]
    public class BonusTemplateQualificationRule :  BonusTemplateQualificationRuleMain
    {

        [DataMember]
        public List<BonusTemplateRuleDetail> BonusTemplateRuleDetailList { get; set; }
    }
    [DataContract(Namespace = "http://schemas.example", Name = "Bonus Template Rule Detail")]
    public class BonusTemplateRuleDetail: BonusTemplateRuleDetailMain
    {

    }
}
