/*
 * Per-state appointment entity that holds its detail rows in two places: as a bare list and inside
 * an AdditionalAppointmentStateDetails wrapper. Nothing here keeps the two in step.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Appointment List", Namespace = "http://www.ecssi.org")]
    [Custom("Appointment List", "Appointment List")]
    public class AdditionalAppointmentState : AdditionalAppointmentStateMain
    {
        [DataMember]
        public List<AdditionalAppointmentStateDetail> AppointmentStateDetailList { get; set; }

        [DataMember]
        public AdditionalAppointmentStateDetails AdditionalAppointmentStateDetails { get; set; }
    }
}
