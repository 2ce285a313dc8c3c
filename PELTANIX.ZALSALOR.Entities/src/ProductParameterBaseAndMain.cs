/*
 * Models a product parameter in two layers. ProductParameterBase names the parameter and links it
 * to a product and a company. ProductParameterMain adds its control type, data type and mode, data
 * source, group, format, default value, display order, expression and required flag.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// DataContract is given no Name, so the contract name is the class name itself.
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class ProductParameterBase : BaseEntity
    {
        [DataMember]
        public int ProductParameterID { get; set; }

        [DataMember]
        [AllowHtml]
        public string ProductParameterName { get; set; }

        [DataMember]
        public ProductBase Product { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
    }

    [DataContract(Namespace = "http://www.contracts.example")]
    public class ProductParameterMain : ProductParameterBase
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

        /// <summary>
        /// Like ProductParameterName, GroupName accepts HTML markup through MVC model binding
        /// because of AllowHtml.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string GroupName { get; set; }

        [DataMember]
        public string DisplayFormat { get; set; }

        [DataMember]
        public string DefaultValue { get; set; }

        [DataMember]
        public int DisplayOrder { get; set; }

        [DataMember]
        public string Expression { get; set; }

        [DataMember]
        public bool IsRequired { get; set; }
    }
}
