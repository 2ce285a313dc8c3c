/*
 * BaseEntity wrapper with one serialized list of PolicyAccounting items, which is null until a
 * caller or deserializer assigns it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PolicyAccountings", Namespace = "http://www.calvidex.org")]
    public class PolicyAccountings : BaseEntity
    {
        [DataMember]
        public List<PolicyAccounting> PolicyAccountingList { get; set; }

    }

}
