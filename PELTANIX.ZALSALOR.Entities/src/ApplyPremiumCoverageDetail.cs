/*
 * Publishes ApplyPremiumCoverageDetailMain unchanged; both ApplyPremium and ApplyPremiumDetail
 * hold lists of it.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ApplyPremiumCoverageDetail", Namespace = "http://www.contracts.example")]

    public class ApplyPremiumCoverageDetail : ApplyPremiumCoverageDetailMain
    {

    }
}
