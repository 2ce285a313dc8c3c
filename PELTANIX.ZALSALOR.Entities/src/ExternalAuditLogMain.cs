/*
 * Records one exchange with an external interface as a data contract: the request and response XML
 * are kept as plain strings and tagged with an entity ID, an entity type ID and an interface type.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ExternalAuditLogMain", Namespace = "http://contracts.example")]
    public class ExternalAuditLogMain : BaseEntity
    {
        [DataMember]
        public int AuditLogID { get; set; }
        [DataMember]
        public int EntityID { get; set; }
        [DataMember]
        public int EntityTypeID { get; set; }
        [DataMember]
        public string RequestXml { get; set; }
        [DataMember]
        public string ResponseXml { get; set; }
        [DataMember]
        public string InterfaceType { get; set; }
    }
}
