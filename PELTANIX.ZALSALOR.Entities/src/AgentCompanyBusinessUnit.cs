/*
 * Ties an agent to a company business unit record. It adds the agent data, typed as AgentBase from
 * the base entities namespace, and an AddressContact that holds the agency's communication details
 * and addresses. Both stay null until a caller sets them.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Base.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AgentCompanyBusinessUnit", Namespace = "http://www.ecssi.org")]
    [Custom("AgentCompanyBusinessUnit", "AgentCompanyBusinessUnit")]
    public class AgentCompanyBusinessUnit : AgentCompanyBusinessUnitMain
    {
        /// <summary>
        /// Holds Agent Info
        /// </summary>
        [DataMember]
        public AgentBase Agent
        {
            get;
            set;
        }

        /// <summary>
        /// Holds agency communication info
        /// </summary>
        [DataMember]
        public AddressContact CommunicationInfo
        {
            get;
            set;
        }
    }
}
