/*
 * Container for AdditionalAppointmentState items, serialized under the contract name
 * AppointmentStateList rather than its class name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name="AppointmentStateList", Namespace = "http://www.ecssi.org")]
    public class AdditionalAppointmentStates : BaseEntity
    {
        [DataMember]
        public List<AdditionalAppointmentState> AppointmentStateList { get; set; }
    }
}
