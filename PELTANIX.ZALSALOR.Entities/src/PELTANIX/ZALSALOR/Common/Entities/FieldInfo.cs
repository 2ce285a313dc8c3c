using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Common.Entities
{
    /// <summary>
    /// Filter criteria carried by an entity.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class CustomFilterInfo
    {
    }

    /// <summary>
    /// A user-defined field of an entity.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class UDField
    {
    }
}
