using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Represents a class for OverrideSpan options
    /// </summary>
    [DataContract(Name = "OverrideSpanMain", Namespace = "http://www.ecssi.org")]
    public class OverrideSpanMain : BaseEntity
    {
        /// <summary>
        /// Represents OverrideSpanID
        /// </summary>
        [DataMember]
        public int OverrideSpanID { get; set; }
        /// <summary>
        /// Represents OverrideHierarchyID
        /// </summary>
        [DataMember]
        public int OverrideHierarchyID { get; set; }
        /// <summary>
        /// Represents SpanText
        /// </summary>
        [DataMember]
        public string SpanText { get; set; }

        /// <summary>
        /// Represents SpanFrom
        /// </summary>
        [DataMember]
        public int SpanFrom { get; set; }
        
        /// <summary>
        /// Represents SpanTo
        /// </summary>
        [DataMember]
        public int SpanTo { get; set; }
    }
}
