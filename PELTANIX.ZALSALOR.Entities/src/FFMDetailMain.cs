/*
 * Serializable pair of free-text criteria, PlanYears and CertificationType. This type does no
 * parsing of either value.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example", Name = "FFMDetailMain")]
    public class FFMDetailMain : BaseEntity
    {
        [DataMember]
        public string PlanYears { get; set; }
        [DataMember]
        public string CertificationType { get; set; }
    }
}
