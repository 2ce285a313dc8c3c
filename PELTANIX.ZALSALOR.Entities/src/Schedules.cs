/*
 * Wraps a list of Schedule entities in a BaseEntity for transfer as one object; the list is null
 * until set.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Schedule queue properties
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class Schedules : BaseEntity
    {
        #region Properties

        [DataMember]
        public List<Schedule> ScheduleList { get; set; }

        #endregion Properties
    }
}
