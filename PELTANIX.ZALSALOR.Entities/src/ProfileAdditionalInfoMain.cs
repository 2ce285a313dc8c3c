/*
 * Carries extra profile details for serialization: a doing-business-as name, a nickname, and an
 * IST response with its description.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    public class ProfileAdditionalInfoMain : BaseEntity
    {
        [DataMember]
        public string DoingBusinessAs { get; set; }
        [DataMember]
        public string NickName { get; set; }
        [DataMember]
        public string ISTResponse { get; set; }
        [DataMember]
        public string ISTResponseDescription { get; set; }
    }
}
