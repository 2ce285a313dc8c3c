using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Represents a class for OverrideHierarchyRole options
    /// </summary>
    [DataContract(Name = "OverrideHierarchyRoleMain", Namespace = "http://www.ecssi.org")]
    public class OverrideHierarchyRoleMain : BaseEntity
    {
        /// <summary>
        /// Represents RoleID
        /// </summary>
        [DataMember]
        public int RoleID { get; set; }

        /// <summary>
        /// Represents RoleName
        /// </summary>
        [DataMember]
        public string RoleName { get; set; }

        /// <summary>
        /// Represents Level
        /// </summary>
        [DataMember]
        public int Level { get; set; }
    }
}
