/*
 * Declares the Tier data contract and a Tiers wrapper, each carrying matching DataContract and
 * Custom names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
	/// <summary>
	/// The Custom attribute takes both names as "Tier".
	/// </summary>
	[DataContract(Name = "Tier", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	[Custom("Tier", "Tier")]
	public class Tier : TierMain
    {
	}

	[DataContract(Name = "Tiers", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	[Custom("Tiers", "Tiers")]
	public class Tiers : BaseEntity
	{
		/// <summary>
		/// TierList is the wrapper's only member marked for serialization here.
		/// </summary>
		[DataMember]
		public List<Tier> TierList { get; set; }
	}
}
