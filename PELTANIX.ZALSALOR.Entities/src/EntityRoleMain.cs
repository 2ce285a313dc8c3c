/*
 * Describes one role that an entity holds and links it to an agent. It carries the role type, an
 * optional date range, FU-prefixed strings, encrypted SSN and tax ID strings, an agent object, and
 * ten generic string fields. The empty constructor does no setup, so every int starts at 0 and
 * every reference or nullable member starts at null.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.ecssi.org")]
    [Custom("EntityRoleMain", "EntityRoleMain")]
    public class EntityRoleMain : BaseEntity
    {
        #region Constructors


        public EntityRoleMain()
        {
        }
       

        #endregion

        #region Instance Members

        [DataMember]
        public int EntityRoleID { get; set; }

        /// <summary>
        /// An int rather than a bool, so any number can be stored and not just 0 or 1.
        /// </summary>
        [DataMember]
        public int IsPartyAvailable { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public int EntityTypeID { get; set; }

        [DataMember]
        public int EntityRoleTypeID { get; set; }

        [DataMember]
        public string FUNPN { get; set; }

        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        [DataMember]
        public string FUAgentName { get; set; }

        [DataMember]
        public string FUAgentCode { get; set; }

        [DataMember]
        public string FUSSNorTaxId { get; set; }

        /// <summary>
        /// A string, not a bool, like the other FU-prefixed members.
        /// </summary>
        [DataMember]
        public string FUIsAgency { get; set; }

        /// <summary>
        /// Holds whatever string is assigned; nothing in this class encrypts or decrypts
        /// EncryptedSSN or EncryptedTaxID.
        /// </summary>
        [DataMember]
        public string EncryptedSSN { get; set; }

        [DataMember]
        public string EncryptedTaxID { get; set; }

        [DataMember]
        public AgentBase Agent { get; set; }

        /// <summary>
        /// FIELD1 to FIELD10 are plain string members with no lookup or meaning assigned to them
        /// here.
        /// </summary>
        [DataMember]
        public string FIELD1 { get; set; }

        [DataMember]
        public string FIELD2 { get; set; }

        [DataMember]
        public string FIELD3 { get; set; }

        [DataMember]
        public string FIELD4 { get; set; }

        [DataMember]
        public string FIELD5 { get; set; }

        [DataMember]
        public string FIELD6 { get; set; }

        [DataMember]
        public string FIELD7 { get; set; }

        [DataMember]
        public string FIELD8 { get; set; }

        [DataMember]
        public string FIELD9 { get; set; }

        [DataMember]
        public string FIELD10 { get; set; }
        #endregion

    }
}
