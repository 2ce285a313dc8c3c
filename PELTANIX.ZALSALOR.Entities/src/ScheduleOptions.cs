/*
 * Defines the schedule option contract and the ScheduleOptions wrapper, whose list stays null
 * until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "ScheduleOption", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class ScheduleOption : ScheduleOptionMain
	{
		public ScheduleOption() { }
	}

	/// <summary>
	/// The contract name "ScheduleOptionList" differs from the class name ScheduleOptions.
	/// </summary>
	[DataContract(Name = "ScheduleOptionList", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class ScheduleOptions: BaseEntity
	{
		[DataMember]
		public List<ScheduleOption> ScheduleOptionList { get; set; }
	}
}
