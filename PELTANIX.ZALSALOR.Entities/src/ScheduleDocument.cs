/*
 * Document entry listed by Schedule and ScheduleDocuments; adds nothing to its base.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ScheduleDocument", Namespace = "http://www.contracts.example")]
    public class ScheduleDocument : ScheduleDocumentMain
    {
       
    }
}
