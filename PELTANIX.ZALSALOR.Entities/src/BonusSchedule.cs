/*
 * Adds to the bonus schedule base type a serialized list of its bonus templates, which stays null
 * until set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://schemas.example", Name = "BonusSchedule")]
    public class BonusSchedule : BonusScheduleMain
    {
        [DataMember]
        public List<ScheduleBonusTemplate> ScheduleBonusTemplateList { get; set; }
    }
}
