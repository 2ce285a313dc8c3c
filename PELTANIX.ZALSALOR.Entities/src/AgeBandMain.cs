/*
 * Holds one age band of a policy benefit detail as a data contract. It pairs a FromAge to ToAge
 * range with a rate status, given both as an ID and as text.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AgeBandMain", Namespace = "http://contracts.example")]
    public class AgeBandMain : BaseEntity
    {
        [DataMember]
        public int AgeBandID { get; set; }
        [DataMember]
        public int PolicyBenefitDetailID { get; set; }
        [DataMember]
        public int FromAge { get; set; }
        [DataMember]
        public int ToAge { get; set; }
        [DataMember]
        public int RateStatusID { get; set; }
        [DataMember]
        public string RateStatus { get; set; }
    }
}
