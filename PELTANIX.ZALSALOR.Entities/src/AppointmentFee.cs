/*
 * Publishes AppointmentFeeMain under the contract name Appointment Fee and tags it with
 * CustomAttribute; it adds no members.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Appointment Fee", Namespace = "http://www.contracts.example")]
    [CustomAttribute("Appointment Fee", "Appointment Fee")]
    public class AppointmentFee : AppointmentFeeMain
    {
    }
}
