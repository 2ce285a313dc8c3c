/*
 * Adds a status, status date, status reason and custom additional information to the bonus group
 * identity.
 */
using System;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BonusGroupMain", Namespace = "http://www.contracts.example")]
    public class BonusGroupMain : BonusGroupBase
    {
        /// <summary>
        /// StatusID and StatusReasonID are 0 when they are absent from incoming data.
        /// </summary>
        [DataMember]
        public int StatusID { get; set; }

        [DataMember]
        public DateTime? StatusDate { get; set; }

        [DataMember]
        public int StatusReasonID { get; set; }

        [DataMember]
        public BonusGroupAdditionalInfo BonusGroupAdditionalInformation { get; set; }
    }
}
