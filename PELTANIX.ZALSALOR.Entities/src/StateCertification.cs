/*
 * Exposes StateCertificationMain unchanged under the StateCertification contract name in the
 * service namespace.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "StateCertification", Namespace = Constants.SERVICE_NS)]
    public class StateCertification : StateCertificationMain
    {
    }
}
