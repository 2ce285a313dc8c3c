/*
 * Extends the termination request with lists of arrangements and appointments and a single Agent,
 * each marked as a data member.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	public class TerminationRequest : TerminationRequestMain
	{
		[DataMember]
		public List<Arrangement> ArrangementList { get; set; }

		[DataMember]
		public List<Appointment> AppointmentList { get; set; }

		[DataMember]
		public Agent Agent { get; set; }

	}
}
