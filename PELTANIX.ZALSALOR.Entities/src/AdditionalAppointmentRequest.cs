/*
 * Request entity for additional appointments that carries a list of per-state appointment entries
 * and seeds two inherited IDs in its constructor.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Additional Appointment Request", Namespace = "http://www.ecssi.org")]
    [Custom("Additional Appointment Request", "Additional Appointment Request")]
    public class AdditionalAppointmentRequest : AdditionalAppointmentRequestMain
    {
        public AdditionalAppointmentRequest()
        {
            this.AdditionalAppointmentID = -1; //Initializing with invalid value
            // The background request ID starts at zero, unlike the appointment ID, which starts at
            // -1.
            this.BackgroundRequestID = 0;
        }

        [DataMember]
        public List<AdditionalAppointmentState> AppiontmentList { get; set; }

    }
}
