/*
 * Exposes ReleaseRequestMain as a data contract named after the class, adding no members.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	[Custom("ReleaseRequest", "ReleaseRequest")]
	public class ReleaseRequest: ReleaseRequestMain
	{
	}
}
