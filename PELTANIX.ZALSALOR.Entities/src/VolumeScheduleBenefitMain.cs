/*
 * Holds one benefit option of a policy benefit detail's volume schedule as a data contract, with a
 * rate status ID and text and a nullable option amount.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "VolumeScheduleBenefitMain", Namespace = "http://contracts.example")]
    public class VolumeScheduleBenefitMain : BaseEntity
    {
        [DataMember]
        public int VolumeScheduleBenefitID { get; set; }
        [DataMember]
        public int PolicyBenefitDetailID { get; set; }
        [DataMember]
        public int RateStatusID { get; set; }
        [DataMember]
        public string RateStatus { get; set; }
        [DataMember]
        public decimal? BenefitOption { get; set; }
    }
}
