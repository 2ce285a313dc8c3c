/*
 * Publishes AgentOfficeMain under the contract name AgentOffice, and adds no members.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AgentOffice", Namespace = "http://www.contracts.example")]
    public class AgentOffice : AgentOfficeMain
    {
    }
}
