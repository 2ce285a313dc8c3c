using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
	/// <summary>
	/// The wire name is "Tracker", not the class name ZALSALORTracker.
	/// </summary>
	[DataContract(Name = "Tracker", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	[Custom("Tracker", "Tracker")]
	public class ZALSALORTracker : ZALSALORTrackerMain
	{
	}

	[Serializable]
	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public enum BackGroundCheckResult
	{
		/// <summary>
		/// EnumMember makes the value serialize by its name, so renaming a member breaks clients.
		/// The numbers matter only where the values are stored as integers.
		/// </summary>
		[EnumMember]
		Pass = 0,

		[EnumMember]
		Fail = 1,

		[EnumMember]
		Review = 2
	}
}
