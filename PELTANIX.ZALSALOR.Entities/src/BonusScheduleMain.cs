/*
 * Adds an optional date range and custom additional information to the bonus schedule identity;
 * the inherited members serialize before these.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BonusScheduleMain", Namespace = "http://www.contracts.example")]
    public class BonusScheduleMain : BonusScheduleBase
    {
        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        [DataMember]
        public BonusScheduleAdditionalInfo BonusScheduleAdditionalInformation { get; set; }
    }
}
