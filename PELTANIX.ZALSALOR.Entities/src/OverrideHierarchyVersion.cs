/*
 * Three nested contracts form a tree for override criteria. A criteria detail holds a list of
 * percentages, and each percentage holds a list of span percentages, so one message carries the
 * whole breakdown from criteria down to spans.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    #region OverrideCriteriaDetail
    /// <summary>
    /// A class representing Entity OverrideCriteriaDetail
    /// </summary>
    [DataContract(Name = "OverrideCriteriaDetail", Namespace = Constants.SERVICE_NM)]
    public class OverrideCriteriaDetail : OverrideCriteriaDetailMain
    {
        /// <summary>
        /// Null unless set, so walking the tree needs a null check here and again at
        /// OverrideSpanPercentages.
        /// </summary>
        [DataMember]
        public List<OverridePercentage> OverridePercentages { get; set; }
    }
    #endregion

    #region OverrideHierarchyPercentage
    /// <summary>
    /// A class representing Entity OverridePercentage
    /// </summary>
    [DataContract(Name = "OverridePercentage", Namespace = Constants.SERVICE_NM)]
    public class OverridePercentage : OverridePercentageMain
    {
        /// <summary>
        /// The leaf rows add nothing beyond OverrideSpanPercentageMain.
        /// </summary>
        [DataMember]
        public List<OverrideSpanPercentage> OverrideSpanPercentages { get; set; }
    }
    #endregion

    #region OverrideHierarichyPercentageDetail
    /// <summary>
    /// A class representing Entity OverrideSpanPercentage
    /// </summary>
    [DataContract(Name = "OverrideSpanPercentage", Namespace = Constants.SERVICE_NM)]
    public class OverrideSpanPercentage : OverrideSpanPercentageMain
    {
    }
    #endregion
}
