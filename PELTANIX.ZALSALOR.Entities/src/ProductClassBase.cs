/*
 * Describes a product class by id and HTML-capable name, linked to its product family and company.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{

    [DataContract(Namespace = "http://www.entities.example")]
    public class ProductClassBase : BaseEntity
    {
        [DataMember]
        public int ProductClassID { get; set; }

        [DataMember]
        [AllowHtml]
        public string ProductClassName { get; set; }

        [DataMember]
        public ProductFamilyBase ProductFamily { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
        /// <summary>
        /// DataContractSerializer creates instances without running constructors, so logic placed
        /// here would not run on deserialization.
        /// </summary>
        public ProductClassBase()
        {


        }

    }
}
