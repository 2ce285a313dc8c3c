/*
 * Wraps a list of ScheduleContractTemplate items in a BaseEntity; it is the same element type that
 * Schedule lists. The list is null until set.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// ScheduleContractTemplate queue properties
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class ScheduleContractTemplates : BaseEntity
    {
        #region Properties

        [DataMember]
        public List<ScheduleContractTemplate> ScheduleContractTemplateList { get; set; }

        #endregion Properties
    }
}
