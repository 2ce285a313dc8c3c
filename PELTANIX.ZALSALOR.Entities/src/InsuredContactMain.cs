/*
 * Data contract for one contact record: a contact type given both as an ID and as text, phone,
 * fax, email, mobile and website strings, and the entity it belongs to, identified by an entity ID
 * plus an entity type ID.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example")]
    public class InsuredContactMain : BaseEntity
    {
        #region "Public Data Members"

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

        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public int EntityTypeID { get; set; }

        #endregion
    }
}
