/*
 * Exposes ChangePasswordMain as a data contract, adding only an empty constructor.
 */
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class ChangePassword : ChangePasswordMain
	{
		public ChangePassword() { }
	}
}
