/*
 * Declares the carrier group type, which adds address and contact details, the carrier group
 * carrier type, and a wrapper that carries a list of each. Every list and the contact object stay
 * null until set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://schemas.example", Name = "CarrierGroup")]
    public class CarrierGroup : CarrierGroupMain
    {
        /// <summary>
        /// CommunicationInfo is serialized as a nested object inside the group and is null unless
        /// assigned.
        /// </summary>
        [DataMember]
        public AddressContact CommunicationInfo { get; set; }
    }
    [DataContract(Namespace = "http://schemas.example", Name = "CarrierGroups")]
    public class CarrierGroups : BaseEntity
    {
        [DataMember]
        public List<CarrierGroup> CarrierGroupList { get; set; }
    }
    [DataContract(Namespace = "http://schemas.example", Name = "CarrierGroupCarrier")]
    public class CarrierGroupCarrier : CarrierGroupCarrierMain
    {
    }
    [DataContract(Namespace = "http://schemas.example", Name = "CarrierGroupCarriers")]
    public class CarrierGroupCarriers : BaseEntity
    {
        [DataMember]
        public List<CarrierGroupCarrier> CarrierGroupCarrierList { get; set; }
    }
}
