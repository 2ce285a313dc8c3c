/*
 * Empty PDBAlertsAppointment subclass that fixes its contract name and applies the Custom
 * attribute with spaced text.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PDBAlertsAppointment", Namespace = "http://www.calvidex.org")]
    [Custom("PDB Alerts Appointment", "PDB Alerts Appointment")]
    public class PDBAlertsAppointment : PDBAlertsAppointmentMain
    {

    }
}
