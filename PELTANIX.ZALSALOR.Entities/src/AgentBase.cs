using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This class is used to hold the agent main related information
    /// </summary>
    [DataContract(Name = "AgentBase", Namespace = "http://www.ecssi.org")]
    public class AgentBase : BaseEntity
    {
        /// <summary>
        /// Holds the Agent ID
        /// </summary>
        [DataMember]
        public int AgentID { get; set; }

        /// <summary>
        /// Holds the Agent Code
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string AgentCode { get; set; }

        /// <summary>
        /// Holds the Agent Full Name
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string FullName { get; set; }

        /// <summary>
        /// Holds the Agency Flag to identify if Agency
        /// </summary>
        [DataMember]
        public bool IsAgency { get; set; }

        /// <summary>
        /// Holds the Payee Information
        /// </summary>
        [DataMember]
        public PayeeBase Payee { get; set; }

        /// <summary>
        /// Holds the Agency Infor
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }

        /// <summary>
        /// The constructor gives every new agent a non-null Company, so code that builds an
        /// AgentBase can set Company fields straight away.
        /// </summary>
        public AgentBase()
        {
            // DataContractSerializer does not run constructors when it deserializes. An AgentBase
            // received over the wire keeps Company null unless the sender included it, so check
            // for null on that path.
            Company = new CompanyBase();
        }
    }
}
