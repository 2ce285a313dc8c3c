/*
 * Name change entity, serialized under the default contract name and namespace.
 */
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract]
    public class NameChange : NameChangeMain
    {

    }
}
