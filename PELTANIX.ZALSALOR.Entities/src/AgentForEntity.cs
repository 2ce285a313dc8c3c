/*
 * Publishes AgentForEntityMain under the contract name AgentForEntity, and adds no members.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AgentForEntity", Namespace = "http://www.contracts.example")]
    public class AgentForEntity : AgentForEntityMain
    {
    }
}
