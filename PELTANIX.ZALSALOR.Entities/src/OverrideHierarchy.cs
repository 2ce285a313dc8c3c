using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    #region OverrideHierarchy
    /// <summary>
    /// A Class representing Entity of Override Hierarchy
    /// </summary>
    [DataContract(Name = "OverrideHierarchy", Namespace = Constants.SERVICE_NM)]
	public class OverrideHierarchy : OverrideHierarchyMain
	{		
		/// <summary>
		///Gets or sets members of OverrideSpans
		/// </summary>
		/// <value>The Override Span.</value>
        [DataMember]
        public OverrideSpans OverrideSpan { get; set; }


        #region list of data members

        /// <summary>
        /// A list of object of type OverrideHierarchyRole which contains the properties exposed for serialization
        /// </summary>
        [DataMember]
        public List<OverrideHierarchyRole> OverrideHierarchyRoleList { get; set; }

        #endregion 
	}
    #endregion
}
