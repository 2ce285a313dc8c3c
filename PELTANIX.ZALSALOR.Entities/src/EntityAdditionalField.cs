using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "EntityAdditionalField", Namespace = Constants.SERVICE_NS)]
    public class EntityAdditionalField : EntityAdditionalFieldMain
    {
        /// <summary>
        /// Gets or sets the Parent Info.
        /// </summary>
        [DataMember]
        public ParentInfo ParentInfo { get; set; }
    }
}
