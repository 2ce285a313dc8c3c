/*
 * One rule row under a TrainingCertID: a rule type as ID and text, an int FromValue and ToValue
 * range, and optional total hours, frequency and minimum classroom hours.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "TrainingCertificationRuleMain", Namespace = "http://contracts.example")]
    public class TrainingCertificationRuleMain : BaseEntity
    {
        [DataMember]
        public int TrainingCertRuleID { get; set; }

        [DataMember]
        public int TrainingCertID { get; set; }

        [DataMember]
        public int RuleTypeID { get; set; }

        [DataMember]
        public string RuleType { get; set; }

        /// <summary>
        /// FromValue and ToValue are not checked against each other here, so a reversed range
        /// passes through as given.
        /// </summary>
        [DataMember]
        public int FromValue { get; set; }

        [DataMember]
        public int ToValue { get; set; }

        /// <summary>
        /// Nullable, so an unspecified total stays apart from 0 hours.
        /// </summary>
        [DataMember]
        public int? TotalHours { get; set; }

        [DataMember]
        public int? Frequency { get; set; }

        [DataMember]
        public int? MinClassRoomHours { get; set; }
    }
}
