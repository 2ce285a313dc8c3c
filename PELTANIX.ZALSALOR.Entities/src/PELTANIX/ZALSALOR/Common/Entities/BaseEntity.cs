using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Common.Entities
{
    /// <summary>
    /// Data-contract base of the entities; it carries no members of its own.
    /// </summary>
    [DataContract(Name = "BaseEntity", Namespace = DataContractNamespace.ZALSALOR)]
    public class BaseEntity
    {
        public BaseEntity()
        {
        }
    }
}
