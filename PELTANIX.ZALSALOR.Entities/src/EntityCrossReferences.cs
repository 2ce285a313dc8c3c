using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// /// Entity - List of EntityCrossReferences
    /// </summary>
    [DataContract(Name = "EntityCrossReferences", Namespace = Constants.SERVICE_NS)]
    public class EntityCrossReferences : BaseEntity
    {
        /// <summary>
        /// Gets or sets EntityCrossReferenceList.
        /// </summary>
        [DataMember]
        public List<EntityCrossReference> EntityCrossReferenceList { get; set; }
    }
}
