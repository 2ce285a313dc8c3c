using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// DailyStartTime is a non-nullable TimeSpan, unlike the other time values, so an unset value
    /// arrives as zero, which reads as midnight. StartTime and EndTime are free strings with no
    /// format checked here. CycleName accepts markup through AllowHtml and needs encoding when
    /// shown. FromDate, ToDate, CycleDate and CycleRunDate may be null.
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    public class CycleScheduleBase : BaseEntity
    {
        /// <summary>
        /// Cycle Schedule Id instance
        /// </summary>
        /// 
        [DataMember]
        public int CycleScheduleID { get; set; }

        /// <summary>
        /// Cycle Definition Id
        /// </summary>
        /// 
        [DataMember]
        public int CycleDefinitionID { get; set; }

        /// <summary>
        /// Cycle Name
        /// </summary>
        /// 
        [DataMember]
        [AllowHtml]
        public string CycleName { get; set; }

        /// <summary>
        /// Cycle Date
        /// </summary>
        /// 
        [DataMember]
        public DateTime? CycleDate { get; set; }

        /// <summary>
        /// From Date
        /// </summary>
        /// 
        [DataMember]
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// To Date
        /// </summary>
        /// 
        [DataMember]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// StartTime
        /// </summary>
        /// 
        [DataMember]
        public string StartTime { get; set; }

        /// <summary>
        /// EndTime
        /// </summary>
        /// 
        [DataMember]
        public string EndTime { get; set; }

        /// <summary>
        /// Company instance
        /// </summary>
        /// 
        [DataMember]
        public CompanyBase Company { get; set; }

        /// <summary>
        /// Daily Start Time
        /// </summary>
        /// 
        [DataMember]
        public TimeSpan DailyStartTime { get; set; }

        /// <summary>
        /// Cycle Run Date
        /// </summary>
        /// 
        [DataMember]
        public DateTime? CycleRunDate { get; set; }
        
    }
}
