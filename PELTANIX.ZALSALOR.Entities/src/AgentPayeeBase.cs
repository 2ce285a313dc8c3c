/*
 * Base contract for an agent-payee link: IDs, a payee code and name, and references to agent and
 * company contracts. AgentPayeeMain extends it.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = FrameConstants.WCF_Entity_NameSpace, Name = "AgentPayeeBase")]
    [Custom("AgentPayeeBase", "AgentPayeeBase")]
    public class AgentPayeeBase : BaseEntity
    {
        [DataMember]
        public int AgentPayeeID { get; set; }

        /// <summary>
        /// AllowHtml lets MVC model binding accept markup in this value without request-validation
        /// rejection, so anything rendering it must encode it.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public String PayeeCode { get; set; }

        [DataMember]
        [AllowHtml]
        public String PayeeName { get; set; }

        [DataMember]
        public AgentBase Agent { get; set; }

        [DataMember]
        public int PayeeID { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
    }
}//end namespace ZalsalorEntitites
