/*
 * Premium entry listed by PremiumBatch and SuspensePremiums; adds nothing to its base.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "SuspensePremium", Namespace = "http://www.contracts.example")]
    public class SuspensePremium : SuspensePremiumMain
    {
    }
}
