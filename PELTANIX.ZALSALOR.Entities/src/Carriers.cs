/*
 * Declares the carrier type, which adds address and contact details, and a wrapper that carries a
 * list of carriers under the contract name CarrierList.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://schemas.example", Name = "Carrier")]
    public class Carrier : CarrierMain
    {
        [DataMember]
        public AddressContact CommunicationInfo { get; set; }
    }

    [DataContract(Namespace = "http://schemas.example", Name = "CarrierList")]
    public class Carriers : BaseEntity
    {
        [DataMember]
        public List<Carrier> CarrierList { get; set; }
    }
}
