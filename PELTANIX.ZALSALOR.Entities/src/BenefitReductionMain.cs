/*
 * Describes one benefit reduction entry of a policy benefit detail as a data contract, keyed by
 * ages and linked to a volume calculation by ID.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BenefitReductionMain", Namespace = "http://contracts.example")]
    public class BenefitReductionMain : BaseEntity
    {
        [DataMember]
        public int BenefitReductionID { get; set; }
        [DataMember]
        public int PolicyBenefitDetailID { get; set; }
        [DataMember]
        public int VolumeCalculationID { get; set; }
        /// <summary>
        /// Null means no percentage was set, which stays distinct from a zero percentage.
        /// </summary>
        [DataMember]
        public decimal? ReductionAmountPercentage { get; set; }
        [DataMember]
        public int AtAge { get; set; }
        [DataMember]
        public int SubtractedAge { get; set; }
        [DataMember]
        public decimal? MinimumBenefitAmount { get; set; }
    }
}
