/*
 * Data contract for one NIPR line of authority mapping: a row key, the internal LineofAuthorityID,
 * the NIPR name and code, a default flag, the state and an extra-info object.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "StateNIPRLOAMain", Namespace = "http://contracts.example")]
    public class StateNIPRLOAMain : BaseEntity
    {
        [DataMember]
        public int StateNIPRLOAID { get; set; }

        [DataMember]
        public int LineofAuthorityID { get; set; }

        [DataMember]
        public string NIPRLOAName { get; set; }

        [DataMember]
        public string NIPRLOACode { get; set; }

        /// <summary>
        /// IsDefault is a bool here, while StateNIPRTerminationMappingMain declares an int of the
        /// same name.
        /// </summary>
        [DataMember]
        public bool IsDefault { get; set; }

        [DataMember]
        public StateBase State { get; set; }

        [DataMember]
        public StateNIPRLOAAdditionalInfo StateNIPRLOAAdditionalInformation { get; set; }
    }
}
