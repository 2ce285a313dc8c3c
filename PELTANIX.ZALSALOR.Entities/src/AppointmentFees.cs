/*
 * Wraps a list of AppointmentFee items so a set of fees is sent as one AppointmentFees contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AppointmentFees", Namespace = "http://www.contracts.example")]
    public class AppointmentFees : BaseEntity
    {
        [DataMember]
        public List<AppointmentFee> AppointmentFeeList { get; set; }
    }
}
