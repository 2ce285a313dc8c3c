/*
 * Wraps a list of AgentContract items in one contract named Agent Contracts, so the items are sent
 * as a set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Agent Contracts", Namespace = "http://www.contracts.example")]
    public class AgentContracts : BaseEntity
    {
        [DataMember]
        public List<AgentContract> AgentContractList { get; set; }
    }
}
