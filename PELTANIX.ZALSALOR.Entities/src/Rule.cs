/*
 * Entity adding nothing to RuleMain, under the Rule contract name.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Rule", Namespace = "http://www.contracts.example")]
    public class Rule : RuleMain
    {
    }
}
