/*
 * Extends the schedule base with an optional validity range and a separate additional-information
 * object, serialized with the inherited members.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example")]
	public class AdvanceTemplateScheduleMain : AdvanceTemplateScheduleBase
	{
        /// <summary>
        /// Both dates are nullable and stay null until set.
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public AdvanceScheduleAdditionalInfo AdvanceScheduleAdditionalInformation { get; set; }
	}
}
