/*
 * Publishes GatewayPaymentResponseMain unchanged under the GatewayPaymentResponse contract name in
 * the service namespace.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "GatewayPaymentResponse", Namespace = Constants.SERVICE_NS)]
    public class GatewayPaymentResponse : GatewayPaymentResponseMain
    {
    }
}
