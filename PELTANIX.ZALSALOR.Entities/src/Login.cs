/*
 * Empty LoginMain subclass; its contract name defaults to the class name.
 */
using System.Web.Mvc;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.calvidex.org")]
    public class Login : LoginMain
    {
    }
}
