/*
 * Publishes AgentAlternateIDMain under the explicit contract name Agent Alternate ID, and adds no
 * members.
 */
using System.Runtime.Serialization;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Agent Alternate ID", Namespace = "http://www.contracts.example")]
    public class AgentAlternateID : AgentAlternateIDMain
    {
    }
}
