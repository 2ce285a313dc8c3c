/*
 * Publishes ApplyPremiumSuspenseDetailMain unchanged; both ApplyPremium and
 * ApplyPremiumCombinedSuspense hold lists of it.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ApplyPremiumSuspenseDetail", Namespace = "http://www.contracts.example")]
    public class ApplyPremiumSuspenseDetail : ApplyPremiumSuspenseDetailMain
    {

    }
}
