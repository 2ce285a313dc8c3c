/*
 * Data contract for one NIPR termination code mapping: a key, code and description strings, an int
 * default flag and an optional validity range.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "StateNIPRTerminationMappingMain", Namespace = "http://contracts.example")]
    public class StateNIPRTerminationMappingMain : BaseEntity
    {
        [DataMember]
        public int StateNIPRTerminationID { get; set; }

        [DataMember]
        public string TerminationCode { get; set; }

        [DataMember]
        public string TerminationDesc { get; set; }

        /// <summary>
        /// IsDefault is an int, not a bool, so a missing element reads as 0.
        /// </summary>
        [DataMember]
        public int IsDefault { get; set; }

        /// <summary>
        /// Either bound may be null.
        /// </summary>
        [DataMember]
        public System.DateTime? StartDate { get; set; }

        [DataMember]
        public System.DateTime? EndDate { get; set; }
    }
}
