/*
 * Split detail rows for a hierarchy preview: HierarchyPreviewSplitDetail adds nothing to its base
 * except the wire name, and HierarchyPreviewSplitDetails carries a list of them in one message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    #region HierarchyPreviewSplitDetails
    [DataContract(Name = "HierarchyPreviewSplitDetails", Namespace = Constants.SERVICE_NM)]
    public class HierarchyPreviewSplitDetails : BaseEntity
    {
        /// <summary>
        /// Null until assigned, so check it before iterating.
        /// </summary>
        [DataMember]
        public List<HierarchyPreviewSplitDetail> HierarchyPreviewSplitDetailList { get; set; }     
    }
    #endregion

    #region HierarchyPreviewSplitDetail
    [DataContract(Name = "HierarchyPreviewSplitDetail", Namespace = Constants.SERVICE_NM)]
    public class HierarchyPreviewSplitDetail : HierarchyPreviewSplitDetailMain
    {
    }
    #endregion
}
