/*
 * Data contract mapping a carrier to state-issued identifiers: state company ID, NAIC number and
 * license number as strings, plus an int residency value, an optional date range and its own row
 * key.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "StateCarrierNAICMappingMain", Namespace = "http://contracts.example")]
    public class StateCarrierNAICMappingMain: BaseEntity
    {
        [DataMember]
        public int CarrierID { get; set; }

        [DataMember]
        public string StateCompanyID { get; set; }

        [DataMember]
        public string NAICNumber { get; set; }

        [DataMember]
        public string LicenseNumber { get; set; }

        [DataMember]
        public int IsResident { get; set; }

        /// <summary>
        /// A null date means that bound was not supplied; the non-nullable ints default to 0 when
        /// their element is absent.
        /// </summary>
        [DataMember]
        public System.DateTime? StartDate { get; set; }

        [DataMember]
        public System.DateTime? EndDate { get; set; }

        [DataMember]
        public int StateNIPRCarrierNAICID { get; set; }
    }
}
