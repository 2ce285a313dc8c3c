/*
 * Base audit record that links a transaction to an entity and a company. TransactionAuditMain
 * extends it, and under DataContractSerializer these base members serialize before the subclass's
 * own.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "TransactionAuditBase", Namespace = "http://www.entities.example")]
    public class TransactionAuditBase : BaseEntity
    {
        [DataMember]
        public int TransactionID { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        /// <summary>
        /// The lookup source key "EntityType" names the list this ID comes from.
        /// </summary>
        [DataMember][LookUp(LookUpSourceKey = "EntityType", SelectedValueMode = DisplayType.ID)]
        public int EntityTypeID { get; set; }

        /// <summary>
        /// This is a nested CompanyBase object, serialized as a child element, and it is null when
        /// not set.
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
