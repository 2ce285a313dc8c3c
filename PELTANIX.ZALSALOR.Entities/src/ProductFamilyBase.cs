/*
 * Describes a product family by id and HTML-capable name under a company; the constructor adds
 * nothing, and the serializer skips constructors when reading data.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.entities.example")]
    public class ProductFamilyBase : BaseEntity
    {
        [DataMember]
        public int ProductFamilyID { get; set; }

        [DataMember]
        [AllowHtml]
        public string ProductFamilyName { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
        public ProductFamilyBase()
        {


        }
    }
}
