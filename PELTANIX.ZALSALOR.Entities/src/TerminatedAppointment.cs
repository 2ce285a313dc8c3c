/*
 * Defines the terminated appointment contract and its TerminatedAppointments wrapper, both with
 * contract names matching their classes; the wrapper's list starts null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "TerminatedAppointment", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class TerminatedAppointment : TerminatedAppointmentMain
	{
	}

	[DataContract(Name = "TerminatedAppointments", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class TerminatedAppointments : BaseEntity
	{
		[DataMember]
		public List<TerminatedAppointment> TerminatedAppointmentList { get; set; }
	}
}
