/*
 * Holds one gender band of a policy benefit detail as a data contract, giving the gender and the
 * rate status each as an int ID with its display text beside it.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "GenderBandMain", Namespace = "http://contracts.example")]
    public class GenderBandMain : BaseEntity
    {
        [DataMember]
        public int GenderBandID { get; set; }
        [DataMember]
        public int PolicyBenefitDetailID { get; set; }
        [DataMember]
        public int GenderID { get; set; }
        [DataMember]
        public string GenderText { get; set; }
        [DataMember]
        public int RateStatusID { get; set; }
        [DataMember]
        public string RateStatus { get; set; }
    }
}
