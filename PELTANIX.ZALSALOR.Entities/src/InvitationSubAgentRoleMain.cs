/*
 * Data contract for a sub-agent role attached to an invitation configuration through
 * InvitationConfigID, with the role's name, channel and role IDs, contract name and contract
 * number IDs, and its own tier and option display switches.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example")]
    [Custom("InvitationSubAgentRoleMain", "InvitationSubAgentRoleMain")]
    public class InvitationSubAgentRoleMain : BaseEntity
    {
        [DataMember]
        public int SubAgentRoleID { get; set; }

        [DataMember]
        public int InvitationConfigID { get; set; }

        [DataMember]
        public int InvitationSubRoleID { get; set; }

        [DataMember]
        public string SubRoleName { get; set; }

        /// <summary>
        /// Unlike the nullable switches on InvitationConfigurationMain, these are plain ints, so an
        /// absent value deserializes as 0.
        /// </summary>
        [DataMember]
        public int IsShowTiers { get; set; }

        [DataMember]
        public int IsShowOptions { get; set; }
        [DataMember]
        public int SubRoleChannelID { get; set; }
        [DataMember]
        public int SubRoleID { get; set; }
        [DataMember]
        public int RAID { get; set; }
        [DataMember]
        public int ContractNameID { get; set; }
        [DataMember]
        public string ContractName { get; set; }
        [DataMember]
        public int ContractNumberID { get; set; }
        [DataMember]
        public bool IsMoreThanOneContractNameExists { get; set; }
    }
}
