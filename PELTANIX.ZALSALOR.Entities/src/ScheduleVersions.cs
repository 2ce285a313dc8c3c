/*
 * Wraps a list of ScheduleVersion items in a BaseEntity, the same element type Schedule lists;
 * null until set.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// ScheduleVersion queue properties
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class ScheduleVersions : BaseEntity
    {
        #region Properties

        [DataMember]
        public List<ScheduleVersion> ScheduleVersionList { get; set; }

        #endregion Properties
    }
}
