using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Represents a class for over ride override spans Total options
    /// </summary>
    [DataContract(Name = "OverrideSpansMain", Namespace = "http://www.ecssi.org")]
    public class OverrideSpansMain : BaseEntity
    {
        /// <summary>
        /// Represents MeasureID
        /// </summary>
        [DataMember]
        public int MeasureID { get; set; }
        /// <summary>
        /// Represents Measure Name
        /// </summary>
        [DataMember]
        public string MeasureName { get; set; }
        /// <summary>
        /// Represents a Minimum Value
        /// </summary>
        [DataMember]
        public decimal MinVal { get; set; }
        /// <summary>
        /// Represents a Maximum Value
        /// </summary>
        [DataMember]
        public decimal MaxVal { get; set; }
        /// <summary>
        /// Represents a Incremental Value
        /// </summary>
        [DataMember]
        public decimal IncrementVal { get; set; }
        /// <summary>
        /// Represents a Mask Format
        /// </summary>
        [DataMember]
        public string MaskFormat { get; set; }
    }
}
