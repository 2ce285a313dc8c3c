/*
 * Serializable record of one appointment fee: integer keys for rule, fee, carrier, line of
 * authority and fee type, two integer flags, an optional amount, and text members that sit beside
 * those keys.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "StateAppointmentFeeMain", Namespace = "http://contracts.example")]
    public class StateAppointmentFeeMain : BaseEntity
    {
        [DataMember]
        public int StateAppointmentRuleID { get; set; }

        [DataMember]
        public int StateAppointmentFeeID { get; set; }

        [DataMember]
        public int CarrierID { get; set; }

        [DataMember]
        public int LineOfAuthorityID { get; set; }

        /// <summary>
        /// IsAgent and IsResident are ints, unlike the bool pair in StateFeeDetailMain, so code
        /// reading them compares numbers; the matching Text strings are separate members and
        /// nothing here derives them.
        /// </summary>
        [DataMember]
        public int IsAgent { get; set; }

        [DataMember]
        public int IsResident { get; set; }

        [DataMember]
        public int FeeTypeID { get; set; }

        /// <summary>
        /// Amount is nullable, so a fee row with no amount stays null instead of becoming 0.
        /// </summary>
        [DataMember]
        public decimal? Amount { get; set; }

        [DataMember]
        public string FeeType { get; set; }

        [DataMember]
        public string LineOfAuthority { get; set; }

        [DataMember]
        public string IsAgentText { get; set; }

        [DataMember]
        public string CarrierName { get; set; }
        
        [DataMember]
        public string IsResidentText { get; set; }
    }
}
