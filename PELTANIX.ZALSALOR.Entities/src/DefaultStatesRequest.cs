/*
 * Empty request subclass published under the contract name CustomStateRequest rather than its
 * class name, so renaming the class leaves serialized data unchanged.
 */
using System.Runtime.Serialization;
using System.Web;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "CustomStateRequest", Namespace = "http://www.calvidex.org")]
    [Custom("Custom State Request", "Custom State Request")]
    public class DefaultStatesRequest : DefaultStatesRequestMain
    {
    }
}
