using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    #region OverrideHierarchyRole
    /// <summary>
    /// A Class representing Entity OverrideHierarchyRole
    /// for Hierarchy
    /// </summary>
    [DataContract(Name = "OverrideHierarchyRole", Namespace = Constants.SERVICE_NM)]
    public class OverrideHierarchyRole : OverrideHierarchyRoleMain
    {

    }
    #endregion
}
