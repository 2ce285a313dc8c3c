/*
 * Publishes AgentRoleMappingMain under the contract name AgentRoleMapping and tags it with
 * CustomAttribute; it adds no members.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AgentRoleMapping", Namespace = "http://www.contracts.example")]
    [CustomAttribute("AgentRoleMapping", "AgentRoleMapping")]
    public class AgentRoleMapping : AgentRoleMappingMain
    {
    }
}
