/*
 * Declares commission cap and cap rule contract types over their base types, each with a list
 * wrapper. The two wrappers are independent: nothing here links a rule list to a cap, and both
 * lists are null until set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://schemas.example")]
    public class CommissionCap : CommissionCapMain
    {
    }

    [DataContract(Namespace = "http://schemas.example", Name = "CommissionCapRules")]
    public class CommissionCapRules : BaseEntity
    {
        [DataMember]
        public List<CommissionCapRule> CommissionCapRuleList { get; set; }
    }

    [DataContract(Namespace = "http://schemas.example")]
    public class CommissionCapRule : CommissionCapRuleMain
    {
    }

    [DataContract(Namespace = "http://schemas.example", Name = "CommissionCaps")]
    public class CommissionCaps : BaseEntity
    {
        [DataMember]
        public List<CommissionCap> CommissionCapList { get; set; }
    }
}
