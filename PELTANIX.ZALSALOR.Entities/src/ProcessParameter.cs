/*
 * Exposes ProcessParameterMain unchanged as the ProcessParameter data contract, tagged with a
 * custom attribute that repeats the type name.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Base.Entities;
using PELTANIX.ZALSALOR.Common.Entities;
namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ProcessParameter", Namespace = Constants.SERVICE_NS)]
    [CustomAttribute("ProcessParameter", "ProcessParameter")]
    public class ProcessParameter : ProcessParameterMain
    {
    }
}
