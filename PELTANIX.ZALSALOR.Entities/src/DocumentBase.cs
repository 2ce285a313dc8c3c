/*
 * A serializable document record: an ID, a name, an optional owning entity ID and entity type, and
 * a nested company.
 */
using System.Runtime.Serialization;
using System.Web;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://contracts.example")]
    public class DocumentBase : BaseEntity
    {
        [DataMember]
        public int DocumentID { set; get; }
        /// <summary>
        /// AllowHtml lets ASP.NET MVC model binding accept markup in DocumentName without raising a
        /// request validation error.
        /// </summary>
        [DataMember]
        [System.Web.Mvc.AllowHtml]
        public string DocumentName { set; get; }
        [DataMember]
        public int? EntityID { set; get; }
        [DataMember]
        [LookUp(LookUpSourceKey = "EntityType", SelectedValueMode = DisplayType.DisplayValue)]
        public int? EntityTypeID { set; get; }
        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
