using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This class is used to hold the Agent's Document related information
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    [CustomAttribute("Agent Document Base", "Agent Document Base")]
    public class AgentDocumentBase : BaseEntity
    {
        /// <summary>
        /// Holds the AgentDocumentID
        /// </summary>
        [DataMember]
        public int AgentDocumentID { get; set; }

        /// <summary>
        /// Holds the DocumentCode
        /// </summary>
        [DataMember]
        public string DocumentCode { get; set; }

        /// <summary>
        /// Holds the Agent
        /// </summary>
        [DataMember]
        public AgentBase Agent { get; set; }

        /// <summary>
        /// Holds the Agency
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
