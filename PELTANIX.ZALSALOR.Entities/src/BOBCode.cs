/*
 * Publishes BOBCodeMain under the explicit contract name BOBCodeDynamicFilelds; changing that
 * string changes the name on the wire.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BOBCodeDynamicFilelds", Namespace = "http://www.contracts.example")]
    public class BOBCode :BOBCodeMain
    {
    }
}
