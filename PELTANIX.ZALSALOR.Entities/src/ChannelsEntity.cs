/*
 * Defines channels, sub-channels and channel roles as a small tree: a channel holds lists of its
 * roles and sub-channels, and each sub-channel holds one additional-information object. Each of
 * the three types also has a list wrapper so many can be sent at once. None of the lists is
 * created here, so each one is null until set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://schemas.example")]
    public class Channel : ChannelMain
    {
        [DataMember]
        public List<ChannelRole> ChannelRoleList { get; set; }

        [DataMember]
        public List<SubChannel> SubChannelList { get; set; }
    }

    /// <summary>
    /// SubChannel objects can appear both inside Channel.SubChannelList and inside the SubChannels
    /// wrapper.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example")]
    public class SubChannel : SubChannelMain
    {
        [DataMember]
        public SubChannelAdditionalInfo SubChannelAdditionalInformation { get; set; }
    }

    [DataContract(Namespace = "http://schemas.example")]
    public class Channels : BaseEntity
    {
        [DataMember]
        public List<Channel> ChannelList { get; set; }
    }

    [DataContract(Namespace = "http://schemas.example")]
    public class SubChannels : BaseEntity
    {
        [DataMember]
        public List<SubChannel> SubChannelList { get; set; }
    }

    [DataContract(Namespace = "http://schemas.example")]
    public class ChannelRole : ChannelRoleMain
    {
    }

    [DataContract(Namespace = "http://schemas.example")]
    public class ChannelRoles : BaseEntity
    {
        [DataMember]
        public List<ChannelRole> ChannelRoleList { get; set; }
    }
}
