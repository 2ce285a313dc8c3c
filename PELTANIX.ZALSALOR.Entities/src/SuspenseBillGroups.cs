/*
 * Wraps SuspenseBillGroup items in one contract; the list is serialized under the name
 * BillGroupList.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "SuspenseBillGroups", Namespace = "http://www.contracts.example")]
    public class SuspenseBillGroups : BaseEntity
    {
		[DataMember]
		public List<SuspenseBillGroup> BillGroupList { get; set; }
    }
}
