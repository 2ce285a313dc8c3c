using System;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The contract keeps the class name with this namespace, so renaming the class or changing the
    /// namespace changes the wire name and breaks clients still using the old one.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class AdvanceTemplateBase : BaseEntity
	{
        [DataMember]
        public int AdvanceTemplateID { get; set; }

        /// <summary>
        /// AllowHtml turns off MVC request validation for this property only, so markup in the code
        /// reaches the service unchanged. Encode it wherever it is shown.
        /// </summary>
        [DataMember, AllowHtml]
        public string AdvanceTemplateCode { get; set; }

        [DataMember, AllowHtml]
        public string AdvanceTemplateName { get; set; }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>
        /// The start date.
        /// </value>
        [DataMember]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>
        /// The end date.
        /// </value>
        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// The company is carried as a nested base record, not as an ID, so consumers must handle
        /// null.
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }
	}
}
