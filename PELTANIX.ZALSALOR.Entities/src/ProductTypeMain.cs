/*
 * Extends the product type for its screen with product line and contract type, each as an id plus
 * a name, and an additional-information object from the custom entities namespace.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// ProductTypeMain class that returns the entity used in the product type screen
    /// </summary>
    [DataContract(Namespace = "http://www.entities.example")]
    public class ProductTypeMain : ProductTypeBase
    {

        [DataMember]
        public int ProductLineID { get; set; }

        [DataMember]
        public string ProductLine { get; set; }

        /// <summary>
        /// ProductTypeAdditionalInformation is null unless assigned, so readers must allow for its
        /// absence.
        /// </summary>
        [DataMember]
        public ProductTypeAdditionalInfo ProductTypeAdditionalInformation { get; set; }
        [DataMember]
        public int ContractTypeID { get; set; }
        [DataMember]
        public string ContractType { get; set; }

    }
}
