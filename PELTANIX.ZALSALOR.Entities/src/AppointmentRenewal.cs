/*
 * Appointment renewal entity that exposes AppointmentRenewalMain under its own contract name, with
 * an empty constructor and no members.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Base.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AppointmentRenewal", Namespace = "http://www.ecssi.org")]
    public class AppointmentRenewal : AppointmentRenewalMain
    {
        public AppointmentRenewal(){}
    }
}
