/*
 * Data-contract record pairing a FINRA rule (FINRARuleID) with an exam (ExamID) and a fee Amount.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The FINRA RuleMain Exam Fee class.
    /// </summary>
    [DataContract(Name = "FINRARuleExamFeeMain", Namespace = "http://www.contracts.example")]
    public class FINRARuleExamFeeMain : BaseEntity
    {
        [DataMember]
        public int FINRARuleExamFeeID { get; set; }
        [DataMember]
        public int FINRARuleID { get; set; }
        [DataMember]
        public int ExamID { get; set; }
        /// <summary>
        /// Nullable, so a missing amount is null and stays distinct from an explicit 0.
        /// </summary>
        [DataMember]
        public decimal? Amount { get; set; }      
    }
}
