/*
 * Data contract holding one state appointment date rule: its integer keys, a rule type string, an
 * optional date range, back- and forward-dating day counts, a nested state object and a second
 * optional start date.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "StateAppointmentDateRulesMain", Namespace = "http://contracts.example")]
    public class StateAppointmentDateRulesMain : BaseEntity
    {
        [DataMember]
        public int StateAppointmentRuleID { get; set; }

        [DataMember]
        public int StateAppointmentDateRuleID { get; set; }

        [DataMember]
        public int StateID { get; set; }

        [DataMember]
        public string RuleType { get; set; }

        /// <summary>
        /// StartDate and EndDate are nullable, so either bound may travel as null, while the int
        /// members default to 0 when their element is absent.
        /// </summary>
        [DataMember]
        public System.DateTime? StartDate { get; set; }

        [DataMember]
        public System.DateTime? EndDate { get; set; }

        [DataMember]
        public int BackDateDays { get; set; }

        [DataMember]
        public int ForwardDateDays { get; set; }

        /// <summary>
        /// Serialized as a nested element, so its type must itself be serializable by the same
        /// serializer.
        /// </summary>
        [DataMember]
        public StateBase State { get; set; }

        [DataMember]
        public System.DateTime? StateAppointmentRuleStartDate { get; set; }
    }
}
