using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Update Status of Agent.
    /// </summary>
    [DataContract(Name = "Compliance", Namespace = "http://www.ecssi.org")]
    [Custom("Compliance", "Compliance")]

    public class Compliance : ComplianceMain { }
}
