/*
 * Publishes AgentPayeeMain under the contract name AgentPayee and tags it with CustomAttribute; it
 * adds no members.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AgentPayee", Namespace = "http://www.contracts.example")]
    [CustomAttribute("AgentPayee", "AgentPayee")]
    public class AgentPayee : AgentPayeeMain
    {
    }
}
