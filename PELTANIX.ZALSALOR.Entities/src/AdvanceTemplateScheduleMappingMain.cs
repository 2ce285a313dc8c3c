/*
 * Links one advance schedule to one advance template by their identifiers, with MappingID
 * identifying the link itself.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example")]
    public class AdvanceTemplateScheduleMappingMain : BaseEntity
    {
        [DataMember]
        public int MappingID { get; set; }

        [DataMember]
        public int AdvanceScheduleID { get; set; }

        [DataMember]
        public int AdvanceTemplateID { get; set; }
    }
}
