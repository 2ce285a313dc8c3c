/*
 * Cycle schedule entity and its BaseEntity wrapper; the wrapper exposes a single list, which stays
 * null until a caller or deserializer sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.calvidex.org")]
    public class CycleSchedule : CycleScheduleMain
    {
        
    }

    [DataContract(Namespace = "http://www.calvidex.org")]
    public class CycleSchedules : BaseEntity
    {
        [DataMember]
        public List<CycleSchedule> CycleScheduleList { get; set; }
    }
}
