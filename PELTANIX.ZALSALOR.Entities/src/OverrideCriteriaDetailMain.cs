/*
 * Data contract for an override criteria detail record. It carries its own ID, the hierarchy ID it
 * belongs to, a list of user-defined selection fields and a company reference.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    #region Object Override Criteria Detail
    [DataContract(Name = "OverrideCriteriaDetailMain", Namespace = "http://schemas.example")]
    public class OverrideCriteriaDetailMain : OverrideHierarchyBase
    {
        [DataMember]
        public int OverrideCriteriaDetailID { get; set; }

        /// <summary>
        /// Redeclared with new so this type exposes the ID as a data member. Reads and writes go
        /// straight to the inherited base property, so both views always hold the same value.
        /// </summary>
        [DataMember]
        public new int OverrideHierarchyID { get { return base.OverrideHierarchyID; } set { base.OverrideHierarchyID = value; } }

        [DataMember]
        public List<UDField> SelectionCriteriaConfigFields { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
    }
    #endregion
}
