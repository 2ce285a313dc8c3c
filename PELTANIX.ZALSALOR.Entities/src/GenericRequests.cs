/*
 * Serializable BaseEntity container holding a list of GenericRequest items, tagged with a custom
 * attribute that repeats its name.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "GenericRequests", Namespace = Constants.SERVICE_NS)]
    [CustomAttribute("GenericRequests", "GenericRequests")]
    public class GenericRequests : BaseEntity
    {
        /// <summary>
        /// Null until a caller assigns it.
        /// </summary>
        [DataMember]
        public List<GenericRequest> GenericRequestList { get; set; }
    }
}
