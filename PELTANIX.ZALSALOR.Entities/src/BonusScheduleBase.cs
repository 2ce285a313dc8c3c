/*
 * Identifies a bonus schedule by ID, name, code and company; BonusScheduleMain extends it and
 * ScheduleBonusTemplateMain references it.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BonusScheduleBase", Namespace = "http://www.contracts.example")]
    public class BonusScheduleBase : BaseEntity
    {
        [DataMember]
        public int ScheduleID { get; set; }

        [DataMember]
        [AllowHtml]
        public string ScheduleName { get; set; }

        [DataMember]
        [AllowHtml]
        public string ScheduleCode { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
   }
}
