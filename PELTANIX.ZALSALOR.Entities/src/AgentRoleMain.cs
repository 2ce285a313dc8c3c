/*
 * Defines the data-contract shape of an agent's role assignment. A base type holds the assignment
 * ID with its agent and company. A derived type adds role, channel and sub-channel details and an
 * optional date window.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This contract name contains spaces and is used exactly as written when serializing, so both
    /// ends must agree on it.
    /// </summary>
    [DataContract(Name = "Agent Role Base", Namespace = "http://www.vendor.example")]
    public class AgentRoleBase : BaseEntity
    {
        [DataMember]
        public int AgentRoleID { get; set; }

        [DataMember]
        public AgentBase Agent { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
    }

    [DataContract(Name = "Agent Role Main", Namespace = "http://www.vendor.example")]
    public class AgentRoleMain : AgentRoleBase
    {
        [DataMember]
        [LookUp(LookUpSourceKey = "Channel Roles", SelectedValueMode = DisplayType.Key)]
        public int RoleID { get; set; }

        [DataMember]
        [LookUp(LookUpSourceKey = "Channels", SelectedValueMode = DisplayType.Key)]
        public int ChannelID { get; set; }

        [DataMember]
        public string RoleName { get; set; }

        [DataMember]
        public string ChannelName { get; set; }

        [DataMember]
        public string SubChannelName { get; set; }

        [DataMember]
        public int SubChannelID { get; set; }

        /// <summary>
        /// FromDate and ToDate are nullable, so either end of the window can be left unset.
        /// </summary>
        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }
     }
}
