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
        public new ArrangementBase Arrangement { get { return base.Arrangement; } set { base.Arrangement = value; } }

        /// <summary>
        /// Represents ChannelID
        /// </summary>
        [DataMember]
        public new int ChannelID { get { return base.ChannelID; } set { base.ChannelID = value; } }

        /// <summary>
        /// Represents the channel
        /// </summary>
        [DataMember]
        public new string ChannelName { get { return base.ChannelName; } set { base.ChannelName = value; } }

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
