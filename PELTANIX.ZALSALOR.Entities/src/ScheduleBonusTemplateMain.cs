/*
 * Links a bonus schedule, held as a BonusScheduleBase reference, to a bonus template identified
 * only by the integer BonustemplateID, within a company; it is a plain serializable record.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
      [DataContract(Name = "ScheduleBonusTemplateMain", Namespace = "http://www.contracts.example")]
    public class ScheduleBonusTemplateMain : BaseEntity
    {
          [DataMember]
          public int ScheduleTemplateID { get; set; }

          [DataMember]
          public BonusScheduleBase BonusSchedule { get; set; }

          [DataMember]
          public int BonustemplateID { get; set; }

          [DataMember]
          public CompanyBase Company { get; set; }
    }
}
