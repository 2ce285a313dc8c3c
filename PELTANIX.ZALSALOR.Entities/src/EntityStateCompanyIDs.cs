/*
 * Wraps a list of EntityStateCompanyID items so a set of them travels as one EntityStateCompanyIDs
 * contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
   [DataContract(Name = "EntityStateCompanyIDs", Namespace = "http://www.contracts.example")]
    public class EntityStateCompanyIDs : BaseEntity
    {
        [DataMember]
        public List<EntityStateCompanyID> EntityStateCompanyIDList { get; set; }
    }
}
