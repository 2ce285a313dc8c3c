/*
 * Entity for appointment LOAs, serialized under the contract name Appointment LOAs; it adds no
 * members.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Appointment LOAs", Namespace = "http://www.ecssi.org")]
    [Custom("Appointment LOAs", "Appointment LOAs")]

    public class AppointmentUpdatedLOAs : AppointmentUpdatedLOAsMain { }
}
