/*
 * Extends the apply-premium contract with four lists: premium details, coverage details, suspense
 * details and adjustment details.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ApplyPremium", Namespace = "http://www.contracts.example")]
    public class ApplyPremium : ApplyPremiumMain
    {
        [DataMember]
        public List<ApplyPremiumDetail> ApplyPremiumDetails { get; set; }
        [DataMember]
        public List<ApplyPremiumCoverageDetail> ApplyPremiumCoverageList { get; set; }
        [DataMember]
        public List<ApplyPremiumSuspenseDetail> ApplyPremiumSuspenseDetails { get; set; }
        [DataMember]
        public List<ApplyPremiumAdjustmentDetail> ApplyPremiumAdjustmentDetails { get; set; }

        /// <summary>
        /// The constructor leaves all four lists null, and deserialization skips it anyway, so code
        /// must check each list for null before using it.
        /// </summary>
        public ApplyPremium()
        {
        }
    }
}
