/*
 * Empty cycle definition subclass whose contract name defaults to the class name.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.calvidex.org")]
    public class CycleDefinition : CycleDefinitionMain
    {
      
    }
}
