/*
 * Empty manager subclass that only fixes its contract name as Manager.
 */
using System.Web.Mvc;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Manager", Namespace = "http://www.calvidex.org")]
    public class Manager : ManagerMain
    {
    }
}
