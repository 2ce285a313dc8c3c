/*
 * Extends the preview detail with paired New and Old values for schedule level and comp type, each
 * pair holding an ID and a name, all serialized as data members.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for HierarchyTransferPreviewDetail.
    /// </summary>
    [DataContract(Name = "HierarchyTransferPreviewDetail", Namespace = Constants.SERVICE_NS)]
    public class HierarchyTransferPreviewDetail : HierarchyTransferPreviewDetailMain
    {
        #region Data Members

        /// <summary>
        /// The int IDs are non-nullable and default to zero when unset, while the string names
        /// default to null.
        /// </summary>
        [DataMember]
        public int NewScheduleLevelID { get; set; }
        [DataMember]
        public int OldScheduleLevelID { get; set; }
        [DataMember]
        public string NewScheduleLevelName { get; set; }
        [DataMember]
        public string OldScheduleLevelName { get; set; }
        /// <summary>
        /// The comp-type pair follows the same pattern as the schedule-level pair: an int ID and a
        /// string.
        /// </summary>
        [DataMember]
        public int NewCompTypeID { get; set; }
        [DataMember]
        public int OldCompTypeID { get; set; }
        [DataMember]
        public string NewCompType { get; set; }
        [DataMember]
        public string OldCompType { get; set; }

        #endregion Data Members
    }
}
