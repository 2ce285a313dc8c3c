/*
 * Extends the schedule contract with a list of the AdvanceTemplate items that belong to the
 * schedule.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    public class AdvanceTemplateSchedule : AdvanceTemplateScheduleMain
    {
		[DataMember]
		public List<AdvanceTemplate> AdvanceTemplateList { get; set; }
    }
}
