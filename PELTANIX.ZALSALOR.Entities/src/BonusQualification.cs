/*
 * One bonus qualification line: an ID, approval state and comments, a rate with a precomputed
 * bonus amount, an override rate and amount, and a qualification flag with a description. No
 * arithmetic happens here, and the amounts are stored as given.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BonusQualification", Namespace = "http://www.ecssi.org")]
    [Custom("BonusQualification", "BonusQualification")]

    public class BonusQualification : BonusQualificationMain
    {
        [DataMember]
        public int BonusQualificationId
        {
            get;
            set;

        }

        /// <summary>
        /// Nullable, so approval and qualification each have three states: true, false, or null
        /// when not set.
        /// </summary>
        [DataMember]
        public Nullable<bool> IsApproved
        {
            get;
            set;

        }

        [DataMember]
        public string ApprovalComments
        {
            get;
            set;

        }
        [DataMember]
        public decimal Rate
        {
            get;
            set;

        }
        [DataMember]
        public decimal PreCalcBonusAmount
        {
            get;
            set;

        }
        /// <summary>
        /// The override values sit beside the original rate and amount, and nothing here chooses
        /// which one applies.
        /// </summary>
        [DataMember]
        public decimal OverrideRate
        {
            get;
            set;

        }
        [DataMember]
        public decimal OverrideBonusAmount
        {
            get;
            set;

        }
        [DataMember]
        public Nullable<bool> IsQualified
        {
            get;
            set;

        }
        [DataMember]
        public string QualficationDesc
        {
            get;
            set;

        }
    }
}
