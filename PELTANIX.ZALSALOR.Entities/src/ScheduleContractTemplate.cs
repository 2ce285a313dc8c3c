/*
 * Template entry listed by Schedule and ScheduleContractTemplates; adds nothing to its base.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;
namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ScheduleContractTemplate", Namespace = "http://www.contracts.example")]
    public class ScheduleContractTemplate : ScheduleContractTemplateMain
    { }
}
