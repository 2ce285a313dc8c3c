using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This class is used to hold the agent cross reference information
    /// </summary>
    [DataContract(Name = "AgentCrossReferenceBase", Namespace = "http://www.ecssi.org")]
    public class AgentCrossReferenceBase : BaseEntity
    {
        /// <summary>
        /// Holds the Cross Reference ID
        /// </summary>
        [DataMember]
        public int CrossReferenceID { get; set; }

        /// <summary>
        /// Holds the Cross Reference Code
        /// </summary>
        [DataMember]
        public string CrossReferenceCode { get; set; }

        /// <summary>
        /// Holds the EntityID for which the cross reference is applicable for any number of agents
        /// </summary>
        [DataMember]
        public int EntityID { get; set; }

        /// <summary>
        /// Holds the Entity Type i.e Agent/Agency
        /// </summary>
        [DataMember]
        [LookUpAttribute(LookUpSourceKey = "EntityType", SelectedValueMode = DisplayType.Value)]
        public int EntityTypeID { get; set; }

        /// <summary>
        /// Holds the Agent Info
        /// </summary>
        [DataMember]
        public AgentBase Agent { get; set; }

        /// <summary>
        /// Holds the Company Info
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
