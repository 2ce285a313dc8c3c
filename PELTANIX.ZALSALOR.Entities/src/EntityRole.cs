/*
 * Entity role record that adds an Affiliate reference to EntityRoleMain, serialized along with the
 * role.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "EntityRole", Namespace = "http://www.ecssi.org")]
    [Custom("EntityRole", "EntityRole")]
    public class EntityRole : EntityRoleMain
    {
        [DataMember]
        public Affiliate Affiliate
        {
            get;
            set;

        }
    }
}
