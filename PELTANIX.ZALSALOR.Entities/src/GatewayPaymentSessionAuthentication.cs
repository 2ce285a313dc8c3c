/*
 * Publishes GatewayPaymentSessionAuthenticationMain unchanged under the
 * GatewayPaymentSessionAuthentication contract name in the service namespace.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "GatewayPaymentSessionAuthentication", Namespace = Constants.SERVICE_NS)]
    public class GatewayPaymentSessionAuthentication : GatewayPaymentSessionAuthenticationMain
    {
    }
}
