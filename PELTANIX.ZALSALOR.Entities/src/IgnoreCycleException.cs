/*
 * Serializable IgnoreCycleException entity that gives IgnoreCycleExceptionMain its own contract
 * name and an empty constructor, and nothing more.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "IgnoreCycleException", Namespace = "http://www.ecssi.org")]
    [Custom("IgnoreCycleException", "IgnoreCycleException")]
    public class IgnoreCycleException : IgnoreCycleExceptionMain
    {
        public IgnoreCycleException()
        {
        }
    }

}
