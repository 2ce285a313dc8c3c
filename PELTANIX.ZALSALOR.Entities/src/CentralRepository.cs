/*
 * Central repository entity that adds nothing to CentralRepositoryMain; its contract name contains
 * a space.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Central Repository", Namespace = "http://www.ecssi.org")]
    public class CentralRepository : CentralRepositoryMain{}
}
