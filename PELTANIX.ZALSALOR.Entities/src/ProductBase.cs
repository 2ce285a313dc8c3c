/*
 * Describes a product by id, name and code, with links to its product type, carrier and company
 * objects; MVC model binding lets name and code hold HTML.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{

    [DataContract(Name = "ProductBase", Namespace = "http://www.entities.example")]
    public class ProductBase : BaseEntity
    {
        [DataMember]
        public int ProductID { get; set; }

        [DataMember]
        [AllowHtml]
        public string ProductName { get; set; }

        [DataMember]
        [AllowHtml]
        public string ProductCode { get; set; }

        /// <summary>
        /// Linked objects are null unless assigned, since the empty constructor creates none of
        /// them.
        /// </summary>
        [DataMember]
        public ProductTypeBase ProductType { get; set; }

        [DataMember]
        public CarrierBase Carrier { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }


        //Initializing the object
        public ProductBase()
        {

        }

    }
}
