/*
 * Describes one configurable parameter of a product item for serialization, extending
 * ProductItemBase with how the field is stored and how it is laid out and shown. Category,
 * subcategory and layout IDs place it. RowNo and ColumnNo give an optional grid position, and
 * DisplayOrder sorts it. SourceQuery, SourceQueryID and DataSourceListID name where its values
 * come from. Expression, DefaultValue and IsRequired complete the field's rules.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ProductItemParameterMain", Namespace = "http://www.contracts.example")]
    public class ProductItemParameterMain : ProductItemBase
    {
        [DataMember]
        public int ProductItemParameterID { get; set; }
        /// <summary>
        /// AllowHtml lets MVC model binding accept HTML markup in this name without request
        /// validation rejecting the post.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string ProductItemParameterName { get; set; }
        [DataMember]
        public int TableFieldID { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
        [DataMember]
        public int CategoryID { get; set; }
        [DataMember]
        public int SubCategoryID { get; set; }
        [DataMember]
        public int SubCategoryLayoutID { get; set; }
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public string ElementName { get; set; }
        [DataMember]
        public string DisplayText { get; set; }
        [DataMember]
        public int DisplayTypeID { get; set; }
        [DataMember]
        public string DisplayFormat { get; set; }
        [DataMember]
        public int DataTypeID { get; set; }
        [DataMember]
        public int DataModeID { get; set; }
        [DataMember]
        public int DisplayOrder { get; set; }
        [DataMember]
        public string SourceQuery { get; set; }
        [DataMember]
        public int SourceQueryID { get; set; }
        [DataMember]
        public int DataSourceListID { get; set; }
        [DataMember]
        public string Expression { get; set; }
        [DataMember]
        public string DefaultValue { get; set; }
        [DataMember]
        public bool IsRequired { get; set; }
        /// <summary>
        /// RowNo and ColumnNo are nullable, so a parameter without a grid position holds null
        /// rather than 0.
        /// </summary>
        [DataMember]
        public int? RowNo { get; set; }
        [DataMember]
        public int? ColumnNo { get; set; }
        /// <summary>
        /// The nested additional-fields object may be null, so code reading its members has to
        /// check it first.
        /// </summary>
        [DataMember]
        public ProductTypeParametersAdditionalFields ProductTypeParametersAdditionalFields { get; set; }
    }
}
