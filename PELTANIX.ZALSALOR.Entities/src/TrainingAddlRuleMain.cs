/*
 * Holds a state's additional training rule: whether courses may be repeated, whether hours carry
 * over and the carryover cap, plus the state and extra info.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "TrainingAddlRuleMain", Namespace = "http://contracts.example")]
    public class TrainingAddlRuleMain : BaseEntity
    {
        [DataMember]
        public int StateTrainingAddlRuleID { get; set; }

        [DataMember]
        public bool IsRepetetionAllowed { get; set; }

        [DataMember]
        public bool IsCarryoverAllowed { get; set; }

        /// <summary>
        /// A plain int, so it reads 0 both when unset and when set to zero, whatever
        /// IsCarryoverAllowed says.
        /// </summary>
        [DataMember]
        public int CarryoverMaxHRs { get; set; }

        [DataMember]
        public StateBase State { get; set; }

        /// <summary>
        /// Reuses TrainingCertificationAdditionalInfo, the same type TrainingCertificationMain
        /// carries.
        /// </summary>
        [DataMember]
        public TrainingCertificationAdditionalInfo TrainingAddlRulesInformation { get; set; }
    }
}
