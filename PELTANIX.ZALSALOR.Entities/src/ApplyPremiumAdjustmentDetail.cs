/*
 * Publishes ApplyPremiumAdjustmentDetailMain unchanged; both ApplyPremium and ApplyPremiumCombined
 * hold lists of it.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ApplyPremiumAdjustmentDetail", Namespace = "http://www.contracts.example")]
    public class ApplyPremiumAdjustmentDetail : ApplyPremiumAdjustmentDetailMain
    {

    }
}
