/*
 * Serializable set of four strings for a forgot-password request.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// No Name is given, so the contract name defaults to the class name, ForgotPasswordMain.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class ForgotPasswordMain : BaseEntity
    {
        [DataMember]
        public string BrokerType { get; set; }

        [DataMember]
        public string AgentCode { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Email { get; set; }
    }
}
