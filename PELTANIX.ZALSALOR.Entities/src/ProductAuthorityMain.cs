/*
 * Defines a family of serializable product authority records that share one base.
 * ProductAuthorityBase holds the authority's ID and name, an optional date range, the company, and
 * the product name and code. Three derived types extend it: one adds the fields for an entity
 * assignment, one for a detail row and one for a product item row. The product item row also
 * carries ProductAuthorityDetailID, the ID field of the detail level.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ProductAuthorityBase", Namespace = "http://www.contracts.example")]
    public class ProductAuthorityBase : BaseEntity
    {
        [DataMember]
        public int ProductAuthorityID { get; set; }

        [DataMember]
        public string ProductAuthorityName { get; set; }

        /// <summary>
        /// Unlike PlanCodeMain, these dates are nullable, so an open start or end stays null
        /// instead of DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        [DataMember]
        public string ProductName { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

    }

    /// <summary>
    /// Every type here sets its contract Name explicitly, so renaming a class leaves its serialized
    /// name unchanged, while editing the Name string changes it.
    /// </summary>
    [DataContract(Name = "ProductAuthorityMain", Namespace = "http://www.contracts.example")]
    public class ProductAuthorityMain : ProductAuthorityBase
    {
        [DataMember]
        public int EntityID { get; set; }

        /// <summary>
        /// The LookUp attribute ties this int to the "EntityType" lookup source, with the ID rather
        /// than the text as the selected value.
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "EntityType", SelectedValueMode = DisplayType.ID)]
        public int EntityTypeID { get; set; }

        [DataMember]
        public bool IsApplyDown { get; set; }

        [DataMember]
        public int ParentID { get; set; }

        [DataMember]
        public int RoleID { get; set; }
        [DataMember]
        public int RAProductAuthorityID { get; set; }
        [DataMember]
        public int ChannelID { get; set; }
        [DataMember]
        public bool IsEdited { get; set; }
    }

    [DataContract(Name = "ProductAuthorityDetailMain", Namespace = "http://www.contracts.example")]
    public class ProductAuthorityDetailMain : ProductAuthorityBase
    {
        [DataMember]
        public int ProductAuthorityDetailID { get; set; }
        [DataMember]
        public int ProductTypeID { get; set; }
        [DataMember]
        public int ProductID { get; set; }
        [DataMember]
        public int CarrierID { get; set; }
        [DataMember]
        public int LineOfAuthorityID { get; set; }
    }

    [DataContract(Name = "ProductAuthorityProductItemMain", Namespace = "http://www.contracts.example")]
    public class ProductAuthorityProductItemMain : ProductAuthorityBase
    {
        [DataMember]
        public int ProductAuthorityProductItemID { get; set; }
        [DataMember]
        public int ProductAuthorityDetailID { get; set; }
        [DataMember]
        public string ProductItemType { get; set; }
        [DataMember]
        public int ProductAuthorityProductID { get; set; }


    }
}
