/*
 * Extends the premium detail contract with a nested list of ApplyPremiumCoverageDetail items, so
 * each detail carries its own coverages.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ApplyPremiumDetail", Namespace = "http://www.contracts.example")]
    public class ApplyPremiumDetail : ApplyPremiumDetailMain
    {
        [DataMember]
        public List<ApplyPremiumCoverageDetail> ApplyPremiumCoverageList { get; set; }
    }
}
