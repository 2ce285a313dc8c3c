/*
 * Holds one rate row of a policy benefit detail as a data contract: CC and EC rates, a rate type,
 * and the age, applies-to, gender, volume schedule and bill group band IDs the row is tied to.
 * Beside those IDs it also carries band details such as gender text, applies-to type, age range
 * and benefit amount, which are set independently of the IDs.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "RateMain", Namespace = "http://contracts.example")]
    public class RateMain : BaseEntity
    {
        [DataMember]
        public int RateID { get; set; }
        [DataMember]
        public int PolicyBenefitDetailID { get; set; }
        /// <summary>
        /// Any band ID left unset serializes as 0, the int default.
        /// </summary>
        [DataMember]
        public int AgeBandID { get; set; }
        [DataMember]
        public int AppliesToBandID { get; set; }
        [DataMember]
        public int GenderBandID { get; set; }
        [DataMember]
        public int VolumeScheduleBenefitID { get; set; }
        [DataMember]
        public decimal? CCRate { get; set; }
        [DataMember]
        public decimal? ECRate { get; set; }
        [DataMember]
        public int RateTypeID { get; set; }
        [DataMember]
        public string RateType { get; set; }
        [DataMember]
        public int BillGroupBandID { get; set; }
        [DataMember]
        public int RateStatusID { get; set; }
        [DataMember]
        public string GenderText { get; set; }
        [DataMember]
        public string AppliesToType { get; set; }
        [DataMember]
        public int FromAge { get; set; }
        [DataMember]
        public int ToAge { get; set; }
        [DataMember]
        public decimal? BenefitAmount { get; set; }
    }
}
