using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Represents a class for OverrideHierarchy options
    /// </summary>
    [DataContract(Name = "OverrideHierarchyMain", Namespace = "http://www.ecssi.org")]
    public class OverrideHierarchyMain : OverrideHierarchyBase
    {
        /// <summary>
        /// Represents Company Details
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }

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

        /// <summary>
        /// Represents start date of effective date
        /// </summary>
        [DataMember]
        public DateTime? Startdate { get; set; }
        /// <summary>
        /// Represents end date
        /// </summary>
        [DataMember]
        public DateTime? Enddate { get; set; }

        /// <summary>
        /// Represents the name of the Over rideSet
        /// </summary>
        [DataMember]
        public string OverrideSetName { get; set; }


        /// <summary>
        /// Represents SubChannelID
        /// </summary>
        [DataMember]
        public int SubChannelID { get; set; }

        /// <summary>
        /// Represents the SubChannel
        /// </summary>
        [DataMember]
        public string SubChannelName { get; set; }


    }
}
