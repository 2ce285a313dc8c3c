/*
 * Wraps a list of AgentOBRequest items so several requests are sent as one contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
   [DataContract(Namespace = "http://www.contracts.example")]
   [CustomAttribute("AgentOBRequests", "AgentOBRequests")]
    public class AgentOBRequests : BaseEntity
    {
        [DataMember]
        public List<AgentOBRequest> AgentOBRequestList { get; set; }

    }
}
