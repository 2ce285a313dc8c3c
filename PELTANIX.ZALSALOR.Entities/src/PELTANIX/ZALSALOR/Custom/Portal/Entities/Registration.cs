using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Custom.Portal.Entities
{
    /// <summary>
    /// Portal registration of an agent (RegistrationDetailsMain).
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AgentRegistration
    {
    }

    /// <summary>
    /// Portal registration of an agency (RegistrationDetailsMain).
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AgencyRegistration
    {
    }
}
