/*
 * Wraps a list of AdditionalAppointmentStateDetail rows. Its contract name is
 * AdditionalAppointmentStateDetailList rather than the class name, and serialized data uses that
 * name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AdditionalAppointmentStateDetailList", Namespace = "http://www.ecssi.org")]
    public class AdditionalAppointmentStateDetails : BaseEntity
    {
        [DataMember]
        public List<AdditionalAppointmentStateDetail> AdditionalAppointmentStateDetailList { get; set; }
    }
}
