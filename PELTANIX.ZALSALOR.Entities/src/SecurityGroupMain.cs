/*
 * Defines a data contract holding a security group's numeric ID, name, description and an
 * application ID as plain properties with no behaviour. Unset strings stay null and unset ints
 * stay 0.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContractAttribute(Name = "SecurityGroupMain", Namespace = "http://www.contracts.example")]
    [Custom("SecurityGroupMain", "SecurityGroupMain")]
    public class SecurityGroupMain : Common.Entities.BaseEntity
    {
        [DataMemberAttribute()]
        public int GroupID { get; set; }

        [DataMemberAttribute()]
        public string SGName { get; set; }

        [DataMemberAttribute()]
        public string SGDesc { get; set; }

        [DataMemberAttribute()]
        public int ApplicationID { get; set; }
    }
}
