/*
 * Extends a product type parameter with how it is shown and checked. This covers table field,
 * control, data mode and data type ids, a data source, an HTML-capable group name, display format,
 * default value, display order, an expression and a required flag.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// ProductTypeParameterMain class that returns the entity used in the product type parameter screen
    /// </summary>
    [DataContract(Namespace = "http://www.entities.example")]
    public class ProductTypeParameterMain : ProductTypeParameterBase
    {
        [DataMember]
        public bool IsActive { get; set; }
        [DataMember]
        public int TableFieldID { get; set; }

        [DataMember]
        public int ControlTypeID { get; set; }

        [DataMember]
        public int DataModeID { get; set; }

        [DataMember]
        public int DataTypeID { get; set; }

        [DataMember]
        public string DataSource { get; set; }

        [AllowHtml]
        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public string DisplayFormat { get; set; }

        [DataMember]
        public string DefaultValue { get; set; }

        /// <summary>
        /// DisplayOrder defaults to 0, so parameters left unset share the same order value.
        /// </summary>
        [DataMember]
        public int DisplayOrder { get; set; }

        [DataMember]
        public string Expression { get; set; }

        /// <summary>
        /// IsRequired defaults to false when not set.
        /// </summary>
        [DataMember]
        public bool IsRequired { get; set; }


    }
}
