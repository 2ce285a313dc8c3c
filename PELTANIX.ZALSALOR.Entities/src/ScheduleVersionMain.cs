using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Null StartDate or EndDate leaves that side of the version range unbounded.
    /// </summary>
    [DataContract(Name = "ScheduleVersionMain", Namespace = "http://www.contracts.example")]
    public class ScheduleVersionMain : ScheduleVersionBase
    {
        /// <summary>
        /// Get or Set StartDate
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Get or Set EndDate
        /// </summary>
        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Get or Set Schedule Version Additional Information
        /// </summary>
        [DataMember]
        public ScheduleVersionAdditionalInfo ScheduleVersionAdditionalInformation { get; set; }
    }
}
