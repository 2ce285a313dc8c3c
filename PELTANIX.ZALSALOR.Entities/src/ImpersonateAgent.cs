/*
 * Publishes ImpersonateAgentMain under the contract name ImpersonateAgent, and adds no members.
 */
using System.Runtime.Serialization;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ImpersonateAgent", Namespace = "http://www.contracts.example")]
    public class ImpersonateAgent : ImpersonateAgentMain
    {
    }
}
