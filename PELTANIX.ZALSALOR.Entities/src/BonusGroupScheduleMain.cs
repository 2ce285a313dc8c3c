/*
 * Assigns a schedule to a bonus group for an optional date range, holding both as object
 * references together with custom additional information.
 */
using System;
using PELTANIX.ZALSALOR.Custom.Entities;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BonusGroupScheduleMain", Namespace = "http://www.contracts.example")]
    public class BonusGroupScheduleMain : BaseEntity
    {
        [DataMember]
        public int BonusGroupScheduleID { get; set; }

        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Schedule is typed as ScheduleBase, not the BonusScheduleBase used by
        /// ScheduleBonusTemplateMain.
        /// </summary>
        [DataMember]
        public ScheduleBase Schedule { get; set; }

        [DataMember]
        public BonusGroupBase BonusGroup { get; set; }

        [DataMember]
        public BonusGroupScheduleAdditionalInfo BonusGroupScheduleAdditionalInformation { get; set; }
    }
}
