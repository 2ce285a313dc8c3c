/*
 * Defines vendor course contracts: a course embeds its full Vendor, a course category holds its
 * LOA list, and contract vesting adds nothing to its base.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "VendorCourse", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class VendorCourse : VendorCourseMain
	{
		[DataMember]
		public Vendor VendorInfo { get; set; }
	}

	[DataContract(Name = "CourseCategory", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class CourseCategory : CourseCategoryMain
	{
		/// <summary>
		/// Unlike the other list properties, this one has no List suffix in its name.
		/// </summary>
		[DataMember]
		public List<CourseCategoryLOA> CourseCategoryLOAs { get; set; }
	}

	[DataContract(Name = "CourseCategoryLOA", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class CourseCategoryLOA : CourseCategoryLOAMain
	{
	}

	[DataContract(Name = "ContractVesting", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class ContractVesting : ContractVestingMain
	{
	}
}
