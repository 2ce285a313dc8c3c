/*
 * Extends the product item with its item type as id and name, a line of authority id,
 * LOALiteralIDs as a string, and an additional-fields object from the custom entities namespace.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.entities.example")]
    public class ProductTypeProductItemMain : ProductTypeProductItemBase
    {
        /// <summary>
        /// This LookUp names a LookUpSourceKey rather than a category, and the int holds the
        /// selected id.
        /// </summary>
        [LookUp(LookUpSourceKey = "Product Item Type", SelectedValueMode = DisplayType.ID)]
        [DataMember]
        public int ProductItemTypeID { get; set; }

        [DataMember]
        public int LineOfAuthorityID { get; set; }

        [DataMember]
        public string LOALiteralIDs { get; set; }

        [DataMember]
        public string ProductItemType { get; set; }

        [DataMember]
        public ProductTypeItemAdditionalFields ProductTypeItemAdditionalFields { get; set; }

    }
}
