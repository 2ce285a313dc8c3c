/*
 * Serializable data contract that extends BaseEntity with an agent ID, a user name, a password and
 * a login message. Each member's wire name is its property name.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.entities.example")]
    public class LoginMain:BaseEntity
    {
        [DataMember]
        public int AgentID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public string LoginMessage { get; set; }
    }

}
