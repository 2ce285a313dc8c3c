using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity - EntityCrossReference.
    /// </summary>
    [DataContract(Name = "EntityCrossReference", Namespace = Constants.SERVICE_NS)]
    public class EntityCrossReference : EntityCrossReferenceMain { }
}
