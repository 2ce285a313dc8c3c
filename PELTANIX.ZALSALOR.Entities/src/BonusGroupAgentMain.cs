/*
 * Links an agent to a bonus group for an optional date range, with flags for whether the agent is
 * paid and whether the link is primary, plus custom additional information.
 */
using System;
using PELTANIX.ZALSALOR.Custom.Entities;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BonusGroupAgentMain", Namespace = "http://www.contracts.example")]
    public class BonusGroupAgentMain : BaseEntity
    {
        [DataMember]
        public int BonusGroupAgentID { get; set; }

        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Both flags are false when absent from incoming data.
        /// </summary>
        [DataMember]
        public bool IsPay { get; set; }

        [DataMember]
        public bool IsPrimary { get; set; }

        [DataMember]
        public AgentBase Agent { get; set; }

        [DataMember]
        public BonusGroupBase BonusGroup { get; set; }

        [DataMember]
        public BonusGroupAgentAdditionalInfo BonusGroupAgentAdditionalInformation { get; set; }
    }
}
