/*
 * Single commission parameter rule that adds no members or setup to CommissionParameterRuleMain.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "CommissionParameterRule", Namespace = "http://www.ecssi.org")]
    public class CommissionParameterRule : CommissionParameterRuleMain
    {
        public CommissionParameterRule() { }
    }
}
