/*
 * Entity adding nothing to PremiumDueMain, under the PremiumDue contract name.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PremiumDue", Namespace = "http://www.contracts.example")]
    public class PremiumDue : PremiumDueMain
    {
    }
}
