/*
 * Schedule entity that adds lists of versions, documents and contract templates. None is created
 * here, so each is null until set.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Schedule", Namespace = "http://www.contracts.example")]
    public class Schedule : ScheduleMain
    {
        [DataMember]
        public List<ScheduleVersion> ScheduleVersionList { get; set; }
        [DataMember]
        public List<ScheduleDocument> ScheduleDocumentList { get; set; }
        [DataMember]
        public List<ScheduleContractTemplate> ScheduleContractTemplateList { get; set; }
    }
}
