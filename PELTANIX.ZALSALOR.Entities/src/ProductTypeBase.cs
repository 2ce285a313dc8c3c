/*
 * Describes a product type by code and name, both able to hold HTML under MVC binding, linked to
 * its product class and company.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{

    [DataContract(Name = "ProductTypeBase", Namespace = "http://www.entities.example")]
    public class ProductTypeBase : BaseEntity
    {
        [DataMember]
        public int ProductTypeID { get; set; }

        [DataMember]
        [AllowHtml]
        public string ProductTypeCode { get; set; }

        [DataMember]
        [AllowHtml]
        public string ProductTypeName { get; set; }

        /// <summary>
        /// ProductClass carries its product family in turn, so a fully populated type serializes
        /// the class and family chain, with a company at each level.
        /// </summary>
        [DataMember]
        public ProductClassBase ProductClass { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        //Initializing the object
        public ProductTypeBase()
        {

        }

    }
}
