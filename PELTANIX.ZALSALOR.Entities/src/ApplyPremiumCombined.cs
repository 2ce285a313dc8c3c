/*
 * Extends the combined apply-premium contract with lists of policies, policy details, suspense
 * entries and adjustment details.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ApplyPremiumCombined", Namespace = "http://www.contracts.example")]
    public class ApplyPremiumCombined : ApplyPremiumCombinedMain
    {
        [DataMember]
        public List<ApplyPremiumCombinedPolicy> ApplyPremiumCombinedPolicies { get; set; }
        /// <summary>
        /// ApplyPremiumCoveragePolicyDetails holds ApplyPremiumDetail items, and each of those
        /// carries its own list of coverage details.
        /// </summary>
        [DataMember]
        public List<ApplyPremiumDetail> ApplyPremiumCoveragePolicyDetails { get; set; }
        [DataMember]
        public List<ApplyPremiumCombinedSuspense> ApplyPremiumCombinedSuspenseList { get; set; }
		[DataMember]
        public List<ApplyPremiumAdjustmentDetail> ApplyPremiumAdjustmentDetails { get; set; }


        /// <summary>
        /// The constructor assigns nothing, so every list starts null.
        /// </summary>
        public ApplyPremiumCombined()
        {
        }
    }
}
