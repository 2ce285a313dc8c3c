using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Maps to the following database tables:
    /// BK_Contact
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    public class ContactBase : BaseEntity
    {
        /// <summary>
        /// Gets and sets Contact Id
        /// </summary>
        [DataMember]
        public int ContactID { get; set; }

        /// <summary>
        /// Gets and sets Name 
        /// </summary>
        [DataMember]
        public string ContactName { get; set; }

        /// <summary>
        /// Gets and sets EntityID
        /// </summary>
        [DataMember]
        public int? EntityID { get; set; }

        /// <summary>
        /// Gets and sets EntityTypeId
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "EntityType")]
        public int? EntityTypeID { get; set; }

        /// <summary>
        /// Gets and sets Company
        /// </summary>
        public CompanyBase Company { get; set; }

    }
}
