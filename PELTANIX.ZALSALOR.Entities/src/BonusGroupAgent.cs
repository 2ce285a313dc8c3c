/*
 * Publishes BonusGroupAgentMain under the contract name BonusGroupAgent, and adds no members of
 * its own.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BonusGroupAgent", Namespace = "http://www.contracts.example")]
    public class BonusGroupAgent : BonusGroupAgentMain
    {
    }
}
