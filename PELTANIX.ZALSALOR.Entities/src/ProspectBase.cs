/*
 * Base for prospect entities: a BaseEntity carrying only the serialized integer ProspectId, which
 * Prospects extends.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    [CustomAttribute("ProspectList", "ProspectList")]
    public class ProspectBase: BaseEntity
    {
        [DataMember]
        public int ProspectId { get; set; }
    }
}
