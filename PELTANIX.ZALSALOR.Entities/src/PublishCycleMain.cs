/*
 * Extends CycleScheduleBase with only a statement cycle ID for serialization.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://contracts.example")]
    public class PublishCycleMain: CycleScheduleBase
    {
        [DataMember]
        public int StatementCycleID { get; set; }

    }
}
