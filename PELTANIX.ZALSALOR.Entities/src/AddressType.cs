/*
 * Address type entity; a newly constructed instance has AddressTypeID set to -1 instead of the
 * default zero.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AddressType", Namespace = "http://www.ecssi.org")]
    public class AddressType : AddressTypeMain
    {
        public AddressType()
        {
            this.AddressTypeID = -1;
        }
    }
}
