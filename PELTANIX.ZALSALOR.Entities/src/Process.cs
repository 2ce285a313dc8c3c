/*
 * Exposes ProcessMain unchanged as the Process data contract, tagged with a custom attribute that
 * repeats its name.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Base.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Process", Namespace = Constants.SERVICE_NS)]
    [CustomAttribute("Process", "Process")]
    public class Process : ProcessMain
    {
        
    }
}
