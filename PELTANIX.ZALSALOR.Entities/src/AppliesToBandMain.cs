/*
 * Holds one applies-to band of a policy benefit detail as a data contract. Its type and its rate
 * status each travel as an int ID plus a text value, and the two are set independently of each
 * other.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AppliesToBandMain", Namespace = "http://contracts.example")]
    public class AppliesToBandMain : BaseEntity
    {
        [DataMember]
        public int AppliesToBandID { get; set; }
        [DataMember]
        public int PolicyBenefitDetailID { get; set; }
        [DataMember]
        public int TypeID { get; set; }
        [DataMember]
        public string Type { get; set; }
        [DataMember]
        public int RateStatusID { get; set; }
        [DataMember]
        public string RateStatus { get; set; }
    }
}
