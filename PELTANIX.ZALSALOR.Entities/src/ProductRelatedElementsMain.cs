/*
 * Holds three serializable product building blocks. ProductItemBase identifies a product item by
 * ID, name and code and links it to a product and a company. ProductItemMain adds its optional
 * dates, type, line of authority, deductible and extra fields, and ProductStateMain adds dates and
 * extra details to ProductStateBase.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    public class ProductItemBase : BaseEntity
    {

        [DataMember]
        public int ProductItemID { get; set; }

        /// <summary>
        /// Both the name and the code carry AllowHtml, so MVC model binding lets markup through in
        /// either field.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string ProductItemName { get; set; }

        [DataMember]
        [AllowHtml]
        public string ProductItemCode { get; set; }

        [DataMember]
        public ProductBase Product { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
    }

    [DataContract(Namespace = "http://www.contracts.example")]
    public class ProductItemMain : ProductItemBase
    {
        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// The LookUp attribute binds this int to the "Product Item Type" lookup with the ID as the
        /// selected value, while the ProductItemType member below is a separate plain string.
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "Product Item Type", SelectedValueMode = DisplayType.ID)]
        public int ProductItemTypeID { get; set; }

        [DataMember]
        public int LineOfAuthorityID { get; set; }
        [DataMember]
        public bool IsDefaultBaseCoverage { get; set; }

        [DataMember]
        public string LineOfAuthorityName { get; set; }

        /// <summary>
        /// Line of authority appears here as LineOfAuthorityID, LineOfAuthorityName and the string
        /// pair LOALiteralIDs and LOALiteral, and nothing in this class keeps them consistent.
        /// </summary>
        [DataMember]
        public string LOALiteralIDs { get; set; }

        [DataMember]
        public string LOALiteral { get; set; }

        [DataMember]
        public decimal PartBDeductible { get; set; }

        [DataMember]
        public string ProductItemType { get; set; }

        [DataMember]
        public ProductItemAdditionalInfo ProductItemAdditionalInfoFields { get; set; }
    }

    [DataContract(Namespace = "http://www.contracts.example")]
    public class ProductStateMain : ProductStateBase
    {
        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public ProductStateAdditionalInfo ProductStateAdditionalInformation { get; set; }


    }
}
