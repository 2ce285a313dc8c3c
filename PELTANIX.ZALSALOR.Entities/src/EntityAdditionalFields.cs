using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "EntityAdditionalFields", Namespace = Constants.SERVICE_NS)]
    public class EntityAdditionalFields:BaseEntity
    {
        /// <summary>
        /// Gets or sets the list of EntityAdditionalFields.
        /// </summary>
        [DataMember]
        public List<EntityAdditionalField> EntityAdditionalFieldsList { get; set; }
    }
}
