using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.STS.Entities
{
    /// <summary>
    /// A user of the security token service (element of STSUsersMain.STSUserList).
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class STSUser
    {
    }

    /// <summary>
    /// A provider of the security token service (element of STSProvidersMain.STSProviderList).
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class Provider
    {
    }
}
