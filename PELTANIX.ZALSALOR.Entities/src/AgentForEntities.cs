/*
 * Wraps a list of AgentForEntity items so the set travels as one contract named AgentForEntities.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AgentForEntities", Namespace = "http://www.contracts.example")]
    public class AgentForEntities : BaseEntity
    {

		[DataMemberAttribute]
		public List<AgentForEntity> AgentForEntityList { get; set; }

    }
}
