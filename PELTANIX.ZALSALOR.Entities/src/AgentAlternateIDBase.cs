using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This class holds all the Agent Altenate ID Entities
    /// </summary>
    [DataContract(Name = "AgentAlternateIDBase", Namespace = "http://www.vendor.example")]
    public class AgentAlternateIDBase : BaseEntity
    {
        /// <summary>
        /// The agent alt id
        /// </summary>
        [DataMember]
        public int AgentAltID { get; set; }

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
