/*
 * Wraps a list of Address entities in a single BaseEntity-derived contract so they can be
 * transferred as one object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Addresses", Namespace = "http://www.ecssi.org")]
    public class Addresses : BaseEntity
    {
        [DataMember]
        public List<Address> AddressList { get; set; }
    }
}
