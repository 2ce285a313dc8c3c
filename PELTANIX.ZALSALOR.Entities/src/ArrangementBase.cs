/*
 * Defines the shared arrangement data contract: an ID, a code, and the linked agent and company,
 * which the derived arrangement types inherit and serialize first.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ArrangementBase", Namespace = "http://www.calvidex.org")]
    public class ArrangementBase : BaseEntity
    {
        [DataMember]
        public int ArrangementID { get; set; }

        /// <summary>
        /// AllowHtml lets MVC model binding accept markup in this value without request validation
        /// rejecting it.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string ArrangementCode { get; set; }

        [DataMember]
        public AgentBase Agent { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
