/*
 * Publishes AppCreationRequestMain as a contract named after this class and tags it with
 * CustomAttribute; it adds nothing else.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    [CustomAttribute("App Creation Request", "App Creation Request")]
    public class AppCreationRequest : AppCreationRequestMain
    {
    }
}
