/*
 * Publishes ContractProductAuthorityMain as the item type collected by ContractProductAuthorities,
 * and adds no members.
 */
using System.Runtime.Serialization;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ContractProductAuthority", Namespace = "http://www.contracts.example")]
    public class ContractProductAuthority : ContractProductAuthorityMain
    {
    }
}
