/*
 * Publishes ContractScheduleMain under the contract name ContractSchedule, and adds no members.
 */
using System.Runtime.Serialization;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ContractSchedule", Namespace = "http://www.contracts.example")]
    public class ContractSchedule : ContractScheduleMain
    {
    }
}
