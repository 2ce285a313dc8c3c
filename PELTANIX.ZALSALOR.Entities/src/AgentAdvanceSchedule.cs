/*
 * Publishes AgentAdvanceScheduleMain unchanged, as a contract named after this class.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{	
    [DataContract(Namespace = "http://www.contracts.example")]
    public class AgentAdvanceSchedule : AgentAdvanceScheduleMain
    {
    }
}
