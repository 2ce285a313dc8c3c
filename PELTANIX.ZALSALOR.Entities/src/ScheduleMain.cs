using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// FromDate and ToDate are nullable, so either end of the range may be open.
    /// </summary>
    [DataContract(Name = "ScheduleMain", Namespace = "http://www.contracts.example")]
    public class ScheduleMain : ScheduleBase
    {
        /// <summary>
        /// Get or Set From Date
        /// </summary>
        [DataMember]
        public DateTime? FromDate { get; set; }
        /// <summary>
        /// Get or Set To Date
        /// </summary>
        [DataMember]
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Get or Set IsActive
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }
        /// <summary>
        /// Get or Set Schedule Additional Information
        /// </summary>
        [DataMember]
        public ScheduleAdditionalInfo ScheduleAdditionalInformation { get; set; }
    }
}
