/*
 * BaseEntity wrapper carrying a serialized list of PDBAlertsAppointment items under the contract
 * name PDBAlertsAppointments; the list stays null until a caller or deserializer sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PDBAlertsAppointments", Namespace = "http://www.calvidex.org")]
    [Custom("PDB Alerts Appointments", "PDB Alerts Appointments")]
    public class PDBAlertsAppointments : BaseEntity
    {
        [DataMember]
        public List<PDBAlertsAppointment> PDBAlertsAppointmentList { get; set; }
    }
}
