using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The explicit Name pins the wire name to the class name under the shared namespace.
    /// </summary>
    [DataContract(Name = "AgencySegmentBase", Namespace = "http://www.vendor.example")]
    public class AgencySegmentBase : BaseEntity
    {
        /// <summary>
        /// Gets or sets the agency segment identifier
        /// </summary>
        [DataMember]
        public int AgencySegmentID { get; set; }
    }
}
