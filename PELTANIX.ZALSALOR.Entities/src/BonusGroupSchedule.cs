/*
 * Publishes BonusGroupScheduleMain under the contract name BonusGroupSchedule, and adds no members
 * of its own.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BonusGroupSchedule", Namespace = "http://www.contracts.example")]
    public class BonusGroupSchedule : BonusGroupScheduleMain
    {
    }
}
