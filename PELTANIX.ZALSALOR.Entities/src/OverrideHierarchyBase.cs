using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Represents a class for OverrideHierarchy options
    /// </summary>
    [DataContract(Name = "OverrideHierarchyBase", Namespace = "http://www.ecssi.org")]
    public class OverrideHierarchyBase : BaseEntity
    {
        /// <summary>
        /// Represents OverrideHierarchyID
        /// </summary>
        [DataMember]
        public int OverrideHierarchyID { get; set; }

        /// <summary>
        /// Represents EntityTypeID
        /// </summary>
        [DataMember]
        public int EntityTypeID { get; set; }

        /// <summary>
        /// Represents EntityID
        /// </summary>
        [DataMember]
        public int EntityID { get; set; }

        /// <summary>
        /// Represents Arrangement Details
        /// </summary>
        [DataMember]
        public ArrangementBase Arrangement { get; set; }

        /// <summary>
        /// Represents ChannelID
        /// </summary>
        [DataMember]
        public int ChannelID { get; set; }

        /// <summary>
        /// Represents the channel
        /// </summary>
        [DataMember]
        public string ChannelName { get; set; }

    }
}
