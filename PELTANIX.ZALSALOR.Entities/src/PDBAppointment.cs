/*
 * Appointment entity listed in PDBAgentInfo.PDBAppointmentList, adding nothing to its base.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PDBAppointment", Namespace = "http://www.contracts.example")]
    public class PDBAppointment : PDBAppointmentMain
    {
    }
}
