/*
 * Records one participant entry in a bonus event as a data contract: group, carrier, channel,
 * sub-channel and role IDs, a participation flag and date, notes, an amount and description, and
 * the event itself. Notes and BonusDescription accept markup through MVC binding.
 */
using System;
using PELTANIX.ZALSALOR.Custom.Entities;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BonusEventParticipantMain", Namespace = "http://www.contracts.example")]
    public class BonusEventParticipantMain : BaseEntity
    {
        [DataMember]
        public int BonusEventParticipantID { get; set; }

        [DataMember]
        public int GroupID { get; set; }

        /// <summary>
        /// The serialized element name is exactly this property name, so renaming it changes the
        /// contract.
        /// </summary>
        [DataMember]
        public bool IsParticpated { get; set; }

        [DataMember]
        public DateTime? ParticipatedDate { get; set; }

        [DataMember]
        [AllowHtml]
        public string Notes { get; set; }

        [DataMember]
        public int CarrierID { get; set; }

        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        [AllowHtml]
        public string BonusDescription { get; set; }

        [DataMember]
        public string IsMonetary { get; set; }

        [DataMember]
        public int ChannelID { get; set; }

        [DataMember]
        public int RoleID { get; set; }

        /// <summary>
        /// The property is typed as BonusEventBase, so assigning a BonusEventMain only serializes
        /// if that subtype is a known type.
        /// </summary>
        [DataMember]
        public BonusEventBase BonusEvent { get; set; }

        [DataMember]
        public int SubChannelID { get; set; }

        [DataMember]
        public string SubChannelName { get; set; }
    }
}
