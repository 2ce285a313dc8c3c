/*
 * Carries the core plan type fields, with links to its product type and company, as a data
 * contract in which only DataMember properties are serialized; MVC model binding lets PlanTypeCode
 * hold HTML markup.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{

    [DataContract(Namespace = "http://www.entities.example")]
    public class PlanTypeBase : BaseEntity
    {
        [DataMember]
        public int PlanTypeID { get; set; }

        [DataMember]
        [AllowHtml]
        public string PlanTypeCode { get; set; }

        [DataMember]
        public ProductTypeBase ProductType { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        //Initializing the object
        public PlanTypeBase()
        {

        }

    }
}
