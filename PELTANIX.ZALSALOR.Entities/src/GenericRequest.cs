/*
 * Extends GenericRequestMain with a GenericRequestFields member and tags the type with a custom
 * attribute that repeats its name.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Base.Entities;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "GenericRequest", Namespace = Constants.SERVICE_NS)]
    [CustomAttribute("GenericRequest", "GenericRequest")]
    public class GenericRequest : GenericRequestMain
    {
        /// <summary>
        /// Renaming this property changes its serialized member name.
        /// </summary>
        [DataMember]
        public GenericRequestFields genericRequestFields { get; set; }
    }
}
