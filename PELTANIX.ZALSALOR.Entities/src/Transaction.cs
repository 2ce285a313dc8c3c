/*
 * Defines the transaction contract and the Transactions wrapper carrying a list of them; the
 * transaction takes its contract name from the class.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	[Custom("Transaction", "Transaction")]
	public class Transaction : TransactionMain
	{
	}

	[DataContract(Name = "Transactions", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class Transactions : Common.Entities.BaseEntity
	{
		[DataMember]
		public List<Transaction> TransactionList { get; set; }
	}
}
