/*
 * Payee detail rows for a hierarchy preview: HierarchyPreviewPayeeDetail adds nothing to its base
 * except the wire name, and HierarchyPreviewPayeeDetails carries a list of them in one message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    #region HierarchyPreviewPayeeDetails
    [DataContract(Name = "HierarchyPreviewPayeeDetails", Namespace = Constants.SERVICE_NM)]
    public class HierarchyPreviewPayeeDetails : BaseEntity
    {
        /// <summary>
        /// Null until assigned, so check it before iterating.
        /// </summary>
        [DataMember]
        public List<HierarchyPreviewPayeeDetail> HierarchyPreviewPayeeDetailList { get; set; }
    }
    #endregion

    #region HierarchyPreviewPayeeDetail
    [DataContract(Name = "HierarchyPreviewPayeeDetail", Namespace = Constants.SERVICE_NM)]
    public class HierarchyPreviewPayeeDetail : HierarchyPreviewPayeeDetailMain
    {
    }
    #endregion
}
