/*
 * Wraps a list of Arrangement items in a contract named ArrangementsList, a name that differs from
 * the class name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ArrangementsList", Namespace = "http://www.contracts.example")]
    public class Arrangements : BaseEntity
    {
		[DataMember]
		public List<Arrangement> ArrangementList { get; set; }
    }
}
