/*
 * Wraps a list of AgentPayee items so a set of payees travels as one AgentPayees contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AgentPayees", Namespace = "http://www.contracts.example")]
    public class AgentPayees : BaseEntity
    {
		[DataMemberAttribute]
		public List<AgentPayee> AgentPayeeList { get; set; }
    }
}
