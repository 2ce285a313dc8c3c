/*
 * Carries one contact record for serialization: its type as both an ID and a name, its phone, fax,
 * email, mobile and website, and the entity it belongs to.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    public class ProfileContactMain : BaseEntity
    {
        [DataMember]
        public int ContactTypeID { get; set; }
        [DataMember]
        public string ContactType { get; set; }
        [DataMember]
        public string Phone { get; set; }
        [DataMember]
        public string Fax { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string Mobile { get; set; }
        [DataMember]
        public string Website { get; set; }
        /// <summary>
        /// EntityID and EntityTypeID together point at the owning record, and both default to 0
        /// when unset.
        /// </summary>
        [DataMember]
        public int EntityID { get; set; }
        [DataMember]
        public int EntityTypeID { get; set; }

    }
}
