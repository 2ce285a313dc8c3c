/*
 * Payment gateway request entity with a spaced contract name; changing that name changes what
 * serialized clients must match.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Payment Gateway Request", Namespace = "http://www.contracts.example")]
    [CustomAttribute("Payment Gateway Request", "Payment Gateway Request")]
  
    public class PaymentGatewayRequest : PaymentGatewayRequestMain
    {
    }
}
