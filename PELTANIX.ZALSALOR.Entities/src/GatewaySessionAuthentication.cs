/*
 * Exposes the payment gateway session authentication entity under a fixed contract name and adds
 * nothing to GatewaySessionAuthenticationMain.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Clients match on the spaced contract Name, not the class name, so renaming the class leaves
    /// the wire name unchanged.
    /// </summary>
    [DataContract(Name = "Payment Gateway Session Authentication", Namespace = "http://www.contracts.example")]
    [CustomAttribute("Payment Gateway Session Authentication", "Payment Gateway Session Authentication")]
  
    public class GatewaySessionAuthentication : GatewaySessionAuthenticationMain
    {
    }
}
