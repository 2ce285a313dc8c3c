using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	[Custom("TransferTransaction", "TransferTransaction")]
	public class TransferTransaction : TransferTransactionMain
	{
	}
}
