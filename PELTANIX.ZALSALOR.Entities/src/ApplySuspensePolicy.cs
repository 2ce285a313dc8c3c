/*
 * Publishes ApplySuspensePolicyMain as the item type collected by ApplySuspensePolicies, and adds
 * no members.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ApplySuspensePolicy", Namespace = "http://www.contracts.example")]
    public class ApplySuspensePolicy : ApplySuspensePolicyMain
    {
    }
}
