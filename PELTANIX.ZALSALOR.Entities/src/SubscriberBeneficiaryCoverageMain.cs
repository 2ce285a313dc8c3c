/*
 * Data-contract record of how one beneficiary is covered on a policy product item, with primary
 * and contingent percentages and the SubscriberBeneficiaryBase it refers to.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Defines the SubscriberBeneficiaryCoverageMain class.
    /// </summary>
    [DataContract(Name = "SubscriberBeneficiaryCoverageMain", Namespace = "http://www.contracts.example")]
    public class SubscriberBeneficiaryCoverageMain : BaseEntity
    {
        [DataMember]
        public int SubscriberBeneficiaryCoverageID { get; set; }
        [DataMember]
        public int PolicyID { get; set; }
        [DataMember]
        public int ProductItemID { get; set; }
        [DataMember]
        public int PolicyProductItemID { get; set; }
        /// <summary>
        /// Both percentages are nullable and have no range or sum check here, so a value such as
        /// 150, or a primary and contingent pair that does not add up to 100, passes through
        /// unchanged.
        /// </summary>
        [DataMember]
        public decimal? PrimaryPercent { get; set; }
        [DataMember]
        public decimal? ContingentPercent { get; set; }
        [DataMember]
        public int PolicyProductItemDetailID { get; set; }
        [DataMember]
        public string BenefitType { get; set; }

        [DataMember]
        public SubscriberBeneficiaryBase SubscriberBeneficiary { get; set; }
    }
}
