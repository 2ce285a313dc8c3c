using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This class is used to hold the agent cross reference information
    /// </summary>
    [DataContract(Name = "AgentCrossReferenceMain", Namespace = "http://www.ecssi.org")]
    public class AgentCrossReferenceMain : AgentCrossReferenceBase
    {
        /// <summary>
        /// Holds the Dependent Entity ID
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Dependent Entity Type", ShowChildItems = "1", SelectedValueMode = DisplayType.Value)]
        public int DependentEntityID { get; set; }

        /// <summary>
        /// Holds the Dependent Entity Type ID
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Dependent Entity Type", ShowChildItems = "0", SelectedValueMode = DisplayType.Value)]
        public int DependentEntityTypeID { get; set; }

        /// <summary>
        /// Holds the Dependent Entity Type ie AGENCY-OFFICE, AGENCY, CARRIER, RECEIVING AGENCY
        /// </summary>
        [DataMember]
        public string DependentEntityType { get; set; }

        /// <summary>
        /// Holds the Cross Reference Type ID
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Cross Reference Type", ShowChildItems = "0", SelectedValueMode = DisplayType.Value)]
        public int CrossReferenceTypeID { get; set; }

        /// <summary>
        /// Holds the Cross Reference Type
        /// </summary>
        [DataMember]
        public string CrossReferenceType { get; set; }

        /// <summary>
        /// Holds the Cross Reference Additional Info
        /// </summary>
        [DataMember]
        public AgentCrossReferenceAdditionalInfo AgentCrossReferenceAdditionalInfo { get; set; }
    }
}
