/*
 * Publishes ApplyPremiumCombinedPolicyMain as the item type of the policy list in
 * ApplyPremiumCombined, and adds no members.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ApplyPremiumCombinedPolicy", Namespace = "http://www.contracts.example")]
    public class ApplyPremiumCombinedPolicy : ApplyPremiumCombinedPolicyMain
    {

    }
}
