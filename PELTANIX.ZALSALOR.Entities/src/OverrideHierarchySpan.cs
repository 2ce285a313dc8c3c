using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    #region OverrideSpans
    /// <summary>
    /// Adds the span list on top of OverrideSpansMain.
    /// </summary>
    [DataContract(Name = "OverrideSpans", Namespace = Constants.SERVICE_NM)]
    public class OverrideSpans : OverrideSpansMain
    {
        /// <summary>
        /// Gets or sets members of OverrideSpanList
        /// </summary>
        /// <value>The list of override span.</value>
        [DataMember]
        public List<OverrideSpan> OverrideSpanList { get; set; }
    }
    #endregion

    #region OverrideSpan
    /// <summary>
    /// A Class representing Entity OverrideSpan
    /// for Hierarchy
    /// </summary>
    [DataContract(Name = "OverrideSpan", Namespace = Constants.SERVICE_NM)]
    public class OverrideSpan : OverrideSpanMain
    {
    }
    #endregion
}
