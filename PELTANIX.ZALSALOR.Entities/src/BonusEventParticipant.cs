/*
 * Extends the participant contract with one AgentBase value, which is serialized as Agent.
 */
using System.Runtime.Serialization;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BonusEventParticipant", Namespace = "http://www.contracts.example")]
    public class BonusEventParticipant : BonusEventParticipantMain
    {
        [DataMember]
        public AgentBase Agent { get; set; }
    }
}
