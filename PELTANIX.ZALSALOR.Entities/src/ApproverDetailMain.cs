/*
 * Describes an approver and a fixed chain of five escalation steps. Each step repeats the same
 * four fields: a target name, an int wait period, a reassign flag and an IsTeam flag. The steps
 * are separate properties rather than a list, so adding a sixth step means adding four more
 * members. It also means code that reads the chain must name each step explicitly.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    public class ApproverDetailMain : BaseEntity
    {
        [DataMember]
        public string Approver { get; set; }

        /// <summary>
        /// This is an int, so a sender that leaves it unset delivers 0.
        /// </summary>
        [DataMember]
        public int NoOfApprovalsNeeded { get; set; }

        /// <summary>
        /// This flag is paired with Approver and follows the same IsTeam pattern that each
        /// escalation step repeats.
        /// </summary>
        [DataMember]
        public bool ApproverIsTeam { get; set; }

        [DataMember]
        public string EscalationOne { get; set; }

        [DataMember]
        public bool ReassignRequiredOne { get; set; }

        [DataMember]
        public bool EscalationOneIsTeam { get; set; }

        /// <summary>
        /// The wait period carries no unit in this type, so its meaning comes from the code that
        /// reads it. An unset period reads as 0.
        /// </summary>
        [DataMember]
        public int EscalationOneWaitPeriod { get; set; }

        [DataMember]
        public string EscalationTwo { get; set; }

        [DataMember]
        public int EscalationTwoWaitPeriod { get; set; }

        [DataMember]
        public bool ReassignRequiredTwo { get; set; }

        [DataMember]
        public bool EscalationTwoIsTeam { get; set; }

        [DataMember]
        public string EscalationThree { get; set; }

        [DataMember]
        public int EscalationThreeWaitPeriod { get; set; }

        [DataMember]
        public bool ReassignRequiredThree { get; set; }

        [DataMember]
        public bool EscalationThreeIsTeam { get; set; }

        [DataMember]
        public string EscalationFour { get; set; }

        [DataMember]
        public int EscalationFourWaitPeriod { get; set; }

        [DataMember]
        public bool ReassignRequiredFour { get; set; }

        [DataMember]
        public bool EscalationFourIsTeam { get; set; }

        [DataMember]
        public string EscalationFive { get; set; }

        [DataMember]
        public int EscalationFiveWaitPeriod { get; set; }

        [DataMember]
        public bool ReassignRequiredFive { get; set; }

        [DataMember]
        public bool EscalationFiveIsTeam { get; set; }
    }
}
