/*
 * Publishes EntityStateCompanyIDMain under the contract name EntityStateCompanyID, and adds no
 * members.
 */
using System.Runtime.Serialization;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "EntityStateCompanyID", Namespace = "http://www.contracts.example")]
    public class EntityStateCompanyID : EntityStateCompanyIDMain
    {
    }
}
