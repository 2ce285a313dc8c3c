/*
 * Empty display page subclass that fixes its contract name and tags the type with the Custom
 * attribute.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "DisplayPage", Namespace = "http://www.calvidex.org")]
    [Custom("DisplayPage", "DisplayPage")]
    public class DisplayPage : DisplayPageMain
    {
    }
}
