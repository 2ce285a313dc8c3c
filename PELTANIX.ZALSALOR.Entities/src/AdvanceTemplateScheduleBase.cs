/*
 * Holds the identifying fields of an advance schedule as a data contract, extended by
 * AdvanceTemplateScheduleMain.
 */
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.STS.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example")]
    public class AdvanceTemplateScheduleBase : BaseEntity
    {
        [DataMember]
        public int AdvanceTemplateScheduleID { get; set; }

        /// <summary>
        /// AllowHtml lets MVC model binding accept markup in the code and name without request
        /// validation rejecting it.
        /// </summary>
        [DataMember, AllowHtml]
        public string AdvanceScheduleCode { get; set; }

        [DataMember, AllowHtml]
        public string AdvanceScheduleName { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
