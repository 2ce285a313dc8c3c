/*
 * Names a parameter that belongs to a product type and company; MVC model binding lets the name
 * hold HTML.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;


namespace PELTANIX.ZALSALOR.Entities
{

    [DataContract(Namespace = "http://www.entities.example")]
    public class ProductTypeParameterBase : BaseEntity
    {
        [DataMember]
        public int ProductTypeParameterID { get; set; }

        [DataMember]
        [AllowHtml]
        public string ProductTypeParameterName { get; set; }

        [DataMember]
        public ProductTypeBase ProductType { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        /// <summary>
        /// The constructor is empty, and because deserialization bypasses constructors, no defaults
        /// set here would apply to received data.
        /// </summary>
        public ProductTypeParameterBase()
        {


        }

    }
}
