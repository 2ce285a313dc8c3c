/*
 * Holds one set of contact details as a data contract, attached to an owning record through
 * EntityID together with EntityTypeID.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// PDB Contact Entity Object
    /// </summary>
    [DataContract(Name = "PDBContactMain", Namespace = "http://contracts.example")]
    public class PDBContactMain : BaseEntity
    {
        #region Public Attributes

        [DataMember]
        public int ContactTypeID { get; set; }

        [DataMember]
        public string ContactType { get; set; }

        [DataMember]
        public string BusinessPhone { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        public string BusinessEmail { get; set; }

        [DataMember]
        public string Mobile { get; set; }

        [DataMember]
        public string Website { get; set; }

        /// <summary>
        /// EntityID and EntityTypeID are both ints, so a new instance has both at 0 until they are
        /// set. Neither can be null to show that no owner was given.
        /// </summary>
        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public int EntityTypeID { get; set; }

        [DataMember]
        public string State { get; set; }

        #endregion
    }
}
