using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// A session authentication for payment gateway.
    ///
    /// Attributes:
    ///     SessionStamp (str): The session stamp from gateway.
    ///     PrincipalID (str): The principal identifier from the gateway.
    [DataContract(Name = "Payment Gateway Session Authentication Main", Namespace = "http://contracts.example")]
    [CustomAttribute("Payment Gateway Session Authentication Main", "Payment Gateway Session Authentication Main")]
    public class GatewaySessionAuthenticationMain : BaseEntity
    {
        /// The session stamp from gateway.
        [DataMember]
        public string SessionStamp { get; set; }

        /// The principal ID.
        [DataMember]
        public string PrincipalID { get; set; }
    }
}
