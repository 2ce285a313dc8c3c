/*
 * Publishes BonusEventMain under the contract name BonusEvent, and adds no members of its own.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BonusEvent", Namespace = "http://www.contracts.example")]
    public class BonusEvent : BonusEventMain
    {
    }
}
