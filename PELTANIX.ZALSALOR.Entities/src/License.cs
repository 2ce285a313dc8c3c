/*
 * Models licenses and their LOAs: a license holds its LOA list, and separate BaseEntity wrappers
 * carry lists of licenses or of LOAs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "License", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class License : LicenseMain
	{
		[DataMember]
		public List<LicenseLOA> LicenseLOAList { get; set; }
	}

	/// <summary>
	/// The contract is named "LicenseList" although the class is Licenses, so payloads carry that
	/// name.
	/// </summary>
	[DataContract(Name = "LicenseList", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class Licenses : Common.Entities.BaseEntity
	{
		[DataMember]
		public List<License> LicenseList { get; set; }
	}

	[DataContract(Name = "LicenseLOA", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class LicenseLOA : LicenseLOAMain
	{
	}

	[DataContract(Name = "LicenseLOAs", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class LicenseLOAs : Common.Entities.BaseEntity
	{
		[DataMember]
		public List<LicenseLOA> LicenseLOAList { get; set; }
	}
}
