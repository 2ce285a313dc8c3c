using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This class is used to hold the Agent's daily reports related information
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    public class AgentDailyReportsBase : BaseEntity
    {
        /// <summary>
        /// Holds the EntityID for which the daily reports are applicable ie Agent/Agency
        /// </summary>
        [DataMember]
        public int EntityID { get; set; }

        /// <summary>
        /// Holds the Entity Type i.e AGENT/AGENCY, ORGANIZATION and UPLINE ORGANIZATION
        /// </summary>
        [DataMember]
        [LookUpAttribute(LookUpSourceKey = "EntityType", SelectedValueMode = DisplayType.Value)]
        public int EntityTypeID { get; set; }
    }
}
