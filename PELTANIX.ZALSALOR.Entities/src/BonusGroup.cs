/*
 * Publishes BonusGroupMain under the contract name BonusGroup, and adds no members of its own.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BonusGroup", Namespace = "http://www.contracts.example")]
    public class BonusGroup : BonusGroupMain
    {
    }
}
