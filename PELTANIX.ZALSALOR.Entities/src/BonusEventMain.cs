/*
 * Extends the bonus event with its active dates, amount, targeting IDs (ApplicableTo, role,
 * carrier, channel, sub-channel), a processing date, status, owning company and custom additional
 * information.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// As a subclass, it serializes the inherited BonusEventID and EventName ahead of these
    /// members. Sending it where BonusEventBase is declared requires it to be registered as a known
    /// type.
    /// </summary>
    [DataContract(Name = "BonusEventMain", Namespace = "http://www.contracts.example")]
    public class BonusEventMain : BonusEventBase
    {
        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        [DataMember]
        public int ApplicableTo { get; set; }

        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public int RoleID { get; set; }

        [DataMember]
        public int CarrierID { get; set; }

        [DataMember]
        public DateTime? WhenToProcess { get; set; }

        [DataMember]
        public int EventStatusID { get; set; }

        [DataMember]
        public string EventStatus { get; set; }

        [DataMember]
        public int ChannelID { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        [DataMember]
        public BonusEventAdditionalInfo BonusEventAdditionalInformation { get; set; }

        [DataMember]
        public int SubChannelID { get; set; }

        [DataMember]
        public string SubChannelName { get; set; }
    }
}
