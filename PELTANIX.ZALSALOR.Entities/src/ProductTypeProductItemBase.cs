/*
 * Describes a product item within a product type by id, name and code, with its company; MVC model
 * binding lets name and code hold HTML.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.entities.example")]
    public class ProductTypeProductItemBase : BaseEntity
    {
        [DataMember]
        public int ProductTypeProductItemID { get; set; }

        [DataMember]
        [AllowHtml]
        public string ProductTypeProductItemName { get; set; }

        [DataMember]
        [AllowHtml]
        public string ProductTypeProductItemCode { get; set; }

        [DataMember]
        public ProductTypeBase ProductType { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
        /// <summary>
        /// The serializer does not call this constructor when reading data, so it cannot set
        /// defaults for received items.
        /// </summary>
        public ProductTypeProductItemBase()
        {


        }
    }
}
