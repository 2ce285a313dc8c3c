/*
 * Identifies a bonus template by ID, name, code and a GUID held as a string, and ties it to a
 * schedule and a company.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The explicit contract name differs from the class name, so renaming the class leaves the
    /// serialized name unchanged.
    /// </summary>
    [DataContract(Name = "Bonus Template Base", Namespace = "http://www.contracts.example")]
    public class BonusTemplateBase : BaseEntity
    {
        [DataMember]
        public int BonusTemplateID { get; set; }

        [DataMember]
        public string BonusTemplateName { get; set; }

        [DataMember]
        public string BonusTemplateCode { get; set; }

        [DataMember]
        public string BonusTemplateGUID { get; set; }

        [DataMember]
        public ScheduleBase Schedule { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
