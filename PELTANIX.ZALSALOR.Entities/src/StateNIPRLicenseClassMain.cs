/*
 * Maps a NIPR class code to a state license class, which is carried as a nested
 * StateLicenseClassBase object rather than an ID, with an int residency value, a bool default flag
 * and extra info.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "StateNIPRLicenseClassMain", Namespace = "http://contracts.example")]
    public class StateNIPRLicenseClassMain : BaseEntity
    {
        [DataMember]
        public int StateNIPRLicenseClassID { get; set; }

        [DataMember]
        public string NIPRClassCode { get; set; }

        [DataMember]
        public int IsResident { get; set; }

        [DataMember]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Serialized as a nested element; it may arrive null, so readers check it before use.
        /// </summary>
        [DataMember]
        public StateLicenseClassBase StateLicenseClass { get; set; }

        [DataMember]
        public StateNIPRLicenseClassAdditionalInfo StateNIPRLicenseClassAdditionalInformation { get; set; }  
    }
}
