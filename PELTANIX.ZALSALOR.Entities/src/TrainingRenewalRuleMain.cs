/*
 * Data contract for a state training renewal rule tied to an additional training rule by
 * StateTrainingAddlRuleID, with producer type, line of authority, renewal method, option and day
 * IDs, an optional renewal date, the state and the method's text.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "TrainingRenewalRuleMain", Namespace = "http://contracts.example")]
    public class TrainingRenewalRuleMain : BaseEntity
    {
        [DataMember]
        public int StateTrainingRenewalRuleID { get; set; }

        [DataMember]
        public int StateTrainingAddlRuleID { get; set; }

        [DataMember]
        public int ProducerTypeID { get; set; }

        [DataMember]
        public int LOAID { get; set; }

        [DataMember]
        public string LOA { get; set; }

        [DataMember]
        public int RenewalMethodID { get; set; }

        [DataMember]
        public int RenewalOptionID { get; set; }

        /// <summary>
        /// Nullable, so a rule without a fixed date carries null, while the ID members beside it
        /// default to 0 when missing.
        /// </summary>
        [DataMember]
        public System.DateTime? RenewalDate { get; set; }

        [DataMember]
        public int RenewalDayID { get; set; }

        [DataMember]
        public StateBase State { get; set; }

        /// <summary>
        /// This text sits apart from RenewalMethodID, and nothing here keeps the two in step.
        /// </summary>
        [DataMember]
        public string RenewalMethod { get; set; }
    }
}
