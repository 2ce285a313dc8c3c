/*
 * Carries one state appointment notification rule: two reason strings, a day count and the rule's
 * integer key. The contract name is fixed, so renaming the class keeps the wire name, but renaming
 * a property changes its element name.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "StateAppointmentDateRuleListingMain", Namespace = "http://contracts.example")]
    public class StateAppointmentDateRuleListingMain : BaseEntity
    {
        [DataMember]
        public string AGENTCONTRACTREASONS { get; set; }

        [DataMember]
        public string APPOINTMENTREASONS { get; set; }

        /// <summary>
        /// NOTIFICATIONDAYS is a non-nullable int, so a missing element deserializes as 0.
        /// </summary>
        [DataMember]
        public int NOTIFICATIONDAYS { get; set; }

        [DataMember]
        public int STATEAPPOINTMENTNOTIFYRULEID { get; set; }     
    }
}
