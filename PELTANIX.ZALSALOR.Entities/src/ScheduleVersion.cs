/*
 * Version entry listed by Schedule and ScheduleVersions; adds nothing to its base.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ScheduleVersion", Namespace = "http://www.contracts.example")]
    public class ScheduleVersion : ScheduleVersionMain
    {
        
    }
}
