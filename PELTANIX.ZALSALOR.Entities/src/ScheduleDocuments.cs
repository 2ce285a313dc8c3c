/*
 * Wraps a list of ScheduleDocument items in a BaseEntity, the same element type Schedule lists;
 * null until set.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// ScheduleDocument queue properties
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class ScheduleDocuments : BaseEntity
    {
        #region Properties

        [DataMember]
        public List<ScheduleDocument> ScheduleDocumentList { get; set; }

        #endregion Properties
    }
}
