/*
 * Declares the schedule bonus template contract type and a wrapper that carries a list of them in
 * one message; nothing here fills that list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract( Namespace = "http://schemas.example", Name = "ScheduleBonusTemplate")]
    public class ScheduleBonusTemplate : ScheduleBonusTemplateMain
    {
    }

    [DataContract(Namespace = "http://schemas.example")]
    public class ScheduleBonusTemplates : BaseEntity
    {
        [DataMember]
        public List<ScheduleBonusTemplate> ScheduleBonusTemplateList { get; set; }
    }
}
