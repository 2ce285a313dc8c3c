/*
 * Extends the combined suspense contract with its own list of ApplyPremiumSuspenseDetail items, so
 * suspense details are nested under each suspense entry.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ApplyPremiumCombinedSuspense", Namespace = "http://www.contracts.example")]
    public class ApplyPremiumCombinedSuspense : ApplyPremiumCombinedSuspenseMain
    {
        [DataMember]
        public List<ApplyPremiumSuspenseDetail> ApplyPremiumSuspenseDetailList { get; set; }
    }
}
