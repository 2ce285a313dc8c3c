/*
 * Data contract linking a sub-channel to an invitation configuration through InvitationConfigID
 * and SubChannelID, with an integer switch for showing the external agent code.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example")]
    [Custom("InvitationSubChannelMain", "InvitationSubChannelMain")]
    public class InvitationSubChannelMain : BaseEntity
    {
        [DataMember]
        public int InvitationConfigSubChannelID { get; set; }

        [DataMember]
        public int InvitationConfigID { get; set; }

        [DataMember]
        public int SubChannelID { get; set; }

        [DataMember]
        public int ShowExternalAgentCode { get; set; }
    }
}
