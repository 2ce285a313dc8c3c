/*
 * Disclosure entity that adds one serialized Address to its Main base; the Address is null unless
 * set.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.calvidex.org")]
    [Custom("Disclosure", "Disclosure")]
    public class Disclosure : DisclosureMain
    {
        [DataMember]
        public Address Address { get; set; }
    }
}
