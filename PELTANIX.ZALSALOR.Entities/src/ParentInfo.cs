/*
 * Exposes the parent info base under the "ParentInfo" contract name with no added members.
 */
#region Usings
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
#endregion

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ParentInfo", Namespace = Constants.SERVICE_NM)]
    public class ParentInfo : ParentInfoMain
    {
    }
}
