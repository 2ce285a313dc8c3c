using System;
using System.Web;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using PELTANIX.ZALSALOR.STS.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The explicit contract Name keeps the wire name fixed if the class is renamed.
    /// </summary>
    [DataContract(Name = "AgencySegmentMain", Namespace = "http://www.vendor.example")]
    public class AgencySegmentMain : AgencySegmentBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AgencySegmentMain() { }

        /// <summary>
        /// Gets or sets the agent id
        /// </summary>
        [DataMember]
        public int AgentID { get; set; }

        /// <summary>
        /// Gets or sets the start date
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets the agent code
        /// </summary>
        [DataMember, AllowHtml]
        public string AgentCode { get; set; }

        /// <summary>
        /// Gets or sets the agency segment name
        /// </summary>
        [DataMember]
        public string AgencySegmentName { get; set; }

        /// <summary>
        /// Gets or sets the bus plan seg id
        /// </summary>
        [DataMember]
        public int BusinessPlanSegmentID { get; set; }
        /// <summary>
        /// Gets or sets the agency ids
        /// </summary>
        [DataMember, AllowHtml]
        public string AgencyIDs { get; set; }

        /// <summary>
        /// Gets or sets the Full name
        /// </summary>
        [DataMember, AllowHtml]
        public string FullName { get; set; }

        /// <summary>
        /// Gets or sets the segment Id
        /// </summary>
        [DataMember]
        public int SegmentID { get; set; }

        /// <summary>
        /// Gets or sets hdnSource
        /// </summary>
        [DataMember]
        public string hdnSource { get; set; }

        /// <summary>
        /// Gets or sets BusinessEmail
        /// </summary>
        [DataMember]
        public string BusinessEmail { get; set; }
    }
}
