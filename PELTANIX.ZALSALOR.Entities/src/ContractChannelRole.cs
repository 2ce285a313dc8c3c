/*
 * Publishes ContractChannelRoleMain under the contract name ContractChannelRole, and adds no
 * members.
 */
using System.Runtime.Serialization;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ContractChannelRole", Namespace = "http://www.contracts.example")]
    public class ContractChannelRole : ContractChannelRoleMain
    {
    }
}
