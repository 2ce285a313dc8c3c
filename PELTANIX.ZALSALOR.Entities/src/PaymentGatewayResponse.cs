/*
 * Payment gateway response entity with a spaced contract name; changing that name changes what
 * serialized clients must match.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Payment Gateway Response", Namespace = "http://www.contracts.example")]
    [CustomAttribute("Payment Gateway Response", "Payment Gateway Response")]
  
    public class PaymentGatewayResponse : PaymentGatewayResponseMain
    {
    }
}
