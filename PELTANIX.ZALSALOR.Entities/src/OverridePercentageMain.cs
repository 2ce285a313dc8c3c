/*
 * Data contract linking a role, by RoleID, to an override criteria detail by its ID, with a
 * Sequence number for ordering. It holds no percentage value itself, only IDs and order.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    #region Object Override Percentage
    [DataContract(Name = "OverridePercentageMain", Namespace = "http://schemas.example")]
    public class OverridePercentageMain : BaseEntity
    {
        [DataMember]
        public int OverridePercentageID { get; set; }

        [DataMember]
        public int OverrideCriteriaDetailID { get; set; }

        [DataMember]
        public int RoleID { get; set; }

        [DataMember]
        public int Sequence { get; set; }
    }

    #endregion
}
