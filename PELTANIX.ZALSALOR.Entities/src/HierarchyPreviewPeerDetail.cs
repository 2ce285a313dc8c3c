/*
 * Peer detail rows for a hierarchy preview: HierarchyPreviewPeerDetail adds nothing to its base
 * except the wire name, and HierarchyPreviewPeerDetails carries a list of them in one message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    #region HierarchyPreviewPeerDetails
    [DataContract(Name = "HierarchyPreviewPeerDetails", Namespace = Constants.SERVICE_NM)]
    public class HierarchyPreviewPeerDetails : BaseEntity
    {
        /// <summary>
        /// Null until assigned, so check it before iterating.
        /// </summary>
        [DataMember]
        public List<HierarchyPreviewPeerDetail> HierarchyPreviewPeerDetailList { get; set; }
    }
    #endregion

    #region HierarchyPreviewPeerDetail
    [DataContract(Name = "HierarchyPreviewPeerDetail", Namespace = Constants.SERVICE_NM)]
    public class HierarchyPreviewPeerDetail : HierarchyPreviewPeerDetailMain
    {
    }
    #endregion
}
