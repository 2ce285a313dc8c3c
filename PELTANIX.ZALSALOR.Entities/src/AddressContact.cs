/*
 * Adds a serializable list of Address entities to the AddressContactMain base, so one contact can
 * carry several addresses.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AddressContact", Namespace = "http://www.ecssi.org")]
    public class AddressContact : AddressContactMain
    {
        [DataMember]
        public List<Address> AddressList
        {
            get;
            set;
        }
    }
}
