/*
 * Extends ProductBase into the full product record: a premium factor, an optional FYC factor, CEU
 * hours, a product line, an advance flag and nested additional information.
 */
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ProductMain", Namespace = "http://www.contracts.example")]
    public class ProductMain : ProductBase
    {
        [DataMember]
        public decimal PremiumFactor { get; set; }
        [DataMember]
        public ProductAdditionalInfo ProductAdditionalInformation { get; set; }
        [DataMember]
        public int CEUHours { get; set; }
        [DataMember]
        public bool IsApplyAdvance { get; set; }
        [DataMember]
        public int ProductLineID { get; set; }
        [DataMember]
        public string ProductLine { get; set; }

        [DataMember]
        public decimal? FYCFactor { get; set; }

        /// <summary>
        /// The constructor sets nothing, so each added member starts at its default of 0, false or
        /// null.
        /// </summary>
        public ProductMain() { }
    }
}
