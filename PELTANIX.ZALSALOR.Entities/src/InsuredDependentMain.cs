/*
 * Data contract for a dependent of a customer, keyed by CustomerID, with name parts, a
 * relationship and a gender each held as a value plus display text, a plain and an encrypted
 * identifier field, and an optional birth date.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example")]
    public class InsuredDependentMain : BaseEntity
    {
        #region "Public Data Members"
        [DataMember]
        public int CustomerID { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string MiddleName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public int RelationShipID { get; set; }

        [DataMember]
        public string RelationShipText { get; set; }

        [DataMember]
        public string GenderText { get; set; }

        [DataMember]
        public string Gender { get; set; }

        [DataMember]
        public string SSN { get; set; }

        /// <summary>
        /// Nullable, so a dependent without a known birth date serializes with no value rather than
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? DOB { get; set; }

        [DataMember]
        public string EncryptedSSNOrTIN { get; set; }

        #endregion
    }
}
