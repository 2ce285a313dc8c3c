/*
 * Empty invitation configuration subclass tagged with the Custom attribute; its contract name
 * defaults to the class name.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.calvidex.org")]
    [Custom("InvitationConfiguration", "InvitationConfiguration")]
    public class InvitationConfiguration : InvitationConfigurationMain
    {
    }
}
