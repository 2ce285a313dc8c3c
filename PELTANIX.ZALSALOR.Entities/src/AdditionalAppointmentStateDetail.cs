/*
 * Detail row for a state appointment; it declares no members of its own and only renames its base
 * contract.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Appointment State Details", Namespace = "http://www.ecssi.org")]
    [Custom("Appointment State Details", "Appointment State Details")]
    public class AdditionalAppointmentStateDetail : AdditionalAppointmentStateDetailMain{ }
}
