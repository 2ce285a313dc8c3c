using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This class holds all the Agent Altenate ID Details
    /// </summary>
    [DataContract(Name = "AgentAlternateIDMain", Namespace = "http://www.vendor.example")]
    public class AgentAlternateIDMain : AgentAlternateIDBase
    {

        /// <summary>
        /// Gets or sets the alternate id.
        /// </summary>
        /// <value>
        /// The alternate id.
        /// </value>
        [DataMember]
        public string AlternateID { get; set; }

        /// <summary>
        /// Gets or sets the carrier identifier.
        /// </summary>
        /// <value>
        /// The carrier identifier.
        /// </value>
        [DataMember]
        public int CarrierID { get; set; }

        /// <summary>
        /// Gets or sets the source identifier.
        /// </summary>
        /// <value>
        /// The source identifier.
        /// </value>
        [DataMember]
        [LookUp(CategoryName = "System", ShowChildItems = "0", SelectedValueMode = DisplayType.Value)]
        public int SystemID { get; set; }

        /// <summary>
        /// A plain int with no lookup attribute, unlike SystemID. A missing value arrives as 0.
        /// </summary>
        [DataMember]
        public int ArrangementID { get; set; }
    }
}
