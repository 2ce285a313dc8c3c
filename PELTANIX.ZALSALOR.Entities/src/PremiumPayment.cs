/*
 * Entity adding nothing to PremiumPaymentMain, under the PremiumPayment contract name.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PremiumPayment", Namespace = "http://www.contracts.example")]
    public class PremiumPayment : PremiumPaymentMain
    {
       

    }
}
