using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Pairs the old agent with the agent it merges into, under one hierarchy change process.
    /// </summary>
    [DataContract(Name = "MergerChanges", Namespace = Constants.SERVICE_NM)]
    public class MergerChanges : BaseEntity
    {
        /// <summary>
        /// Old Agent ID
        /// </summary>
        /// <value>The old agent identifier.</value>
        [DataMember]
        public int OldAgentID { get; set; }

        /// <summary>
        /// Merger Agent ID
        /// </summary>
        /// <value>The merger agent identifier.</value>
        [DataMember]
        public int MergerAgentID { get; set; }

        /// <summary>
        /// Hierarchy Change Process ID
        /// </summary>
        /// <value>The hierarchy change process identifier.</value>
        [DataMember]
        public int HierarchyChangeProcessID { get; set; }
    }
}
