/*
 * Groups the appointment entities: an appointment carrying its LOA list, wrapper types holding
 * lists of appointments and of LOAs, a preview that embeds a full appointment, and fee history.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
	/// <summary>
	/// The contract name "Agent Appointment" differs from the class name, so renaming the class
	/// leaves the wire name unchanged.
	/// </summary>
	[DataContract(Name = "Agent Appointment", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	[Custom("Agent Appointment", "Agent Appointment")]
	public class Appointment : AppointmentMain
	{
		/// <summary>
		/// Starts null; the same LOA type is also sent on its own through AppointmentLOAs.
		/// </summary>
		[DataMember]
		public List<AppointmentLOA> AppointmentLOAList { get; set; }
	}

	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class Appointments: BaseEntity
	{
		[DataMember]
		public List<Appointment> AppointmentList { get; set; }
	}

	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	[Custom("Appointment LOA", "Appointment LOA")]
	public class AppointmentLOA : AppointmentLOAMain
	{
	}

	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class AppointmentLOAs: BaseEntity
	{
		[DataMember]
		public List<AppointmentLOA> AppointmentLOAList { get; set; }
	}

	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class AppointmentPreview: AppointmentPreviewMain
	{
		[DataMember]
		public Appointment Appointment { get; set; }
	}
	
	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class AppointmentFeeHistory: AppointmentFeeHistoryMain { }
}
