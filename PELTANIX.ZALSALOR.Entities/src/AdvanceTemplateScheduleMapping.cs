/*
 * Publishes AdvanceTemplateScheduleMappingMain under a contract name taken from the class name,
 * and adds no members.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    public class AdvanceTemplateScheduleMapping : AdvanceTemplateScheduleMappingMain
    {
    }
}
