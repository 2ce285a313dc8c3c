/*
 * Extends appointment data with termination details: a history ID, reason ID, initiation and due
 * dates, and notification days.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "TerminatedAppointmentMain", Namespace = "http://www.calvidex.org")]
    public class TerminatedAppointmentMain : AppointmentBase
    {
        [DataMember]
        public int HistoryID { get; set; }

        [DataMember]
        public int TermReasonID { get; set; }

        [DataMember]
        public DateTime? TermInitiationDate { get; set; }

        /// <summary>
        /// NotificationDays and TermDueDate are stored independently; nothing here derives the due
        /// date from the day count.
        /// </summary>
        [DataMember]
        public int NotificationDays { get; set; }

        [DataMember]
        public DateTime? TermDueDate { get; set; }
    }
}
