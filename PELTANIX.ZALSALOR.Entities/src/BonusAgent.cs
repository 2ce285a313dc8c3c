/*
 * Bonus agent entity that carries only what BonusAgentMain defines, under a BonusAgent contract.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BonusAgent", Namespace = "http://www.ecssi.org")]
    [Custom("BonusAgent", "BonusAgent")]
    public class BonusAgent : BonusAgentMain { }
}
