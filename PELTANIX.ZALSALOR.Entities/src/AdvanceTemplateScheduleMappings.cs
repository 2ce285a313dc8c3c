/*
 * Wraps a list of AdvanceTemplateScheduleMapping items so a set of mappings is sent as one
 * contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    public class AdvanceTemplateScheduleMappings : BaseEntity
    {
		[DataMember]
		public List<AdvanceTemplateScheduleMapping> AdvanceTemplateScheduleMappingList { get; set; }
    }
}
