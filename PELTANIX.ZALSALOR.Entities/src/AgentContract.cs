/*
 * Adds communication info to the agent contract record and starts three IDs at -1.
 */
using System.Runtime.Serialization;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Agent Contract", Namespace = "http://www.contracts.example")]
    public class AgentContract : AgentContractMain
    {
        /// <summary>
        /// Deserialization skips this constructor, so the -1 values hold only for objects created
        /// with new.
        /// </summary>
        public AgentContract()
        {
            CarrierID = -1;
            StatusID = -1;
            ReasonID = -1;
        }

        [DataMember]
        public AddressContact CommunicationInfo { get; set; }
    }
}
