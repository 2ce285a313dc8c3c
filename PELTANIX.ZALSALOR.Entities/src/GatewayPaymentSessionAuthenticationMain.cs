/*
 * Serializable pair of strings, SessionStamp and PrincipalID, the same two fields that appear on
 * the gateway request and response types.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example", Name = "GatewayPaymentSessionAuthenticationMain")]

    public class GatewayPaymentSessionAuthenticationMain : BaseEntity
    {
        [DataMember]
        public string SessionStamp { get; set; }
        [DataMember]
        public string PrincipalID { get; set; }
    }
}
