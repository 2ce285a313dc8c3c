/*
 * Collection wrapper for EntityRole items, each carrying an Affiliate, passed as one
 * BaseEntity-derived object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "EntityRoles", Namespace = "http://www.ecssi.org")]
    [Custom("EntityRoles", "EntityRoles")]
    public class EntityRoles : BaseEntity
    {

        [DataMember]
        public List<EntityRole> EntityRoleList
        {
            get;
            set;

        }

    }
}
