/*
 * Wraps a list of TerminatedContract items in one contract named TerminatedContracts, so the items
 * are sent as a single set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Collections.Generic;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "TerminatedContracts", Namespace = "http://www.contracts.example")]
    public class TerminatedContracts : BaseEntity
    {
		[DataMemberAttribute]
		public List<TerminatedContract> TerminatedContractList { get; set; }
    }
}
