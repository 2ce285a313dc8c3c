/*
 * Empty invitation sub-channel subclass that applies the Custom attribute and keeps the default
 * contract name.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.calvidex.org")]
    [Custom("InvitationSubChannel", "InvitationSubChannel")]
    public class InvitationSubChannel : InvitationSubChannelMain
    {
    }
}
