/*
 * Data contracts for hierarchy policy records: HierarchyPolicy carries one policy's identifiers,
 * arrangement references and integer status flags, and HierarchyPolicyList wraps a list of them so
 * a batch travels as one message in the service namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    #region HierarchyPolicy
    /// <summary>
    /// Serialized under the contract name "HierarchyPolicy", so clients see the class name on the
    /// wire.
    /// </summary>
    [DataContract(Name = "HierarchyPolicy", Namespace = Constants.SERVICE_NM)]
    public class HierarchyPolicy : BaseEntity
    {
        [DataMember]
        public int HierarchyPolicyListID { get; set; }

        [DataMember]
        public int IsApproved { get; set; }

        [DataMember]
        public string PolicyID { get; set; }

        /// <summary>
        /// Nullable, so a missing arrangement arrives as null rather than 0; the same holds for
        /// NewArrangementID, IsChargeBack and IsPayTo.
        /// </summary>
        [DataMember]
        public int? OldArrangementID { get; set; }

        [DataMember]
        public int? NewArrangementID { get; set; }

        [DataMember]
        public int? IsChargeBack { get; set; }

        [DataMember]
        public int? IsPayTo { get; set; }

        [DataMember]
        public int IsProcessed { get; set; }
    }
    #endregion

    #region HierarchyPolicyList
    [DataContract(Name = "HierarchyPolicyList", Namespace = Constants.SERVICE_NM)]
    public class HierarchyPolicyList : BaseEntity
    {
        /// <summary>
        /// Not initialised here, so it stays null until set or deserialized.
        /// </summary>
        [DataMember]
        public List<HierarchyPolicy> HierarchyPolicyLists { get; set; }
    }
    #endregion
}
