/*
 * Extends the agent contract with one AddressContact record, which is serialized as
 * CommunicationInfo.
 */
using System.Runtime.Serialization;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Agent", Namespace = "http://www.contracts.example")]
    public class Agent : AgentMain
    {
        [DataMember]
        public AddressContact CommunicationInfo { get; set; }
    }
}
