using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This class holds all the Consultant Entities
    /// </summary>
    [DataContract(Name = "Affiliate", Namespace = "http://www.vendor.example")]
    public class AffiliateBase : BaseEntity
    {
        /// <summary>
        /// The affiliate id
        /// </summary>
        [DataMember]
        public int AffiliateID { get; set; }

        /// <summary>
        /// Consultant Code
        /// </summary>
        [DataMember, AllowHtml]
        public string AffiliateCode { get; set; }

        /// <summary>
        /// Gets or sets the agent.
        /// </summary>
        /// <value>
        /// The agent.
        /// </value>
        [DataMember]
        public AgentBase Agent { get; set; }

        /// <summary>
        /// Gets or sets the company.
        /// </summary>
        /// <value>
        /// The company.
        /// </value>
        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
