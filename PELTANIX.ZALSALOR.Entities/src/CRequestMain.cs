/*
 * Holds a user ID, password and token that a caller sends together as one serialized request.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "CRequestMain", Namespace = "http://www.ecssi.org")]
    public class CRequestMain : BaseEntity
    {
        [DataMember]
        public string LDAPUserID { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string Token { get; set; }

        /// <summary>
        /// Has no DataMember attribute, so it is left out of serialization and only set locally.
        /// </summary>
        public bool IsValidRequest { get; set; }
    }
}
