/*
 * Serializable renewal date entry for a carrier under a state appointment rule detail, carrying
 * both CarrierID and CarrierName, an optional renewal date, the state and an extra-info object
 * from the custom entities namespace.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "StateCarrierRenewalDateMain", Namespace = "http://contracts.example")]
    public class StateCarrierRenewalDateMain : BaseEntity
    {
        [DataMember]
        public int StateAppointmentRuleDetailID { get; set; }

        [DataMember]
        public int StateCarrierRenewalDateID { get; set; }

        [DataMember]
        public int CarrierID { get; set; }

        [DataMember]
        public string CarrierName { get; set; }

        [DataMember]
        public System.DateTime? RenewalDate { get; set; }

        [DataMember]
        public StateBase State { get; set; }

        /// <summary>
        /// Nested object serialized as a child element; its wire name is the property name, so
        /// renaming the property breaks existing readers.
        /// </summary>
        [DataMember]
        public StateCarrierRenewalDateAdditionalInfo StateCarrierRenewalDateAdditionalInformation { get; set; }
    }
}
