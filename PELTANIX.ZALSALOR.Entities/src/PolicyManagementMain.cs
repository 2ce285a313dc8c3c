/*
 * Carries policy IDs and product-item IDs, each held as one string, along with application and
 * effective dates, product type and product names, a GUID string, a custom date and a screen name.
 * It derives from BaseEntity rather than PolicyBase.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PolicyManagementMain", Namespace = Utility.Namespace)]
    public class PolicyManagementMain : BaseEntity
    {
        /// <summary>
        /// Several IDs travel in this one string; this class neither splits nor checks them.
        /// </summary>
        [DataMember]
        public string PolicyIDs { get; set; }

        [DataMember]
        public DateTime? AppDate { get; set; }

        [DataMember]
        public DateTime? EffectiveDate { get; set; }

        [DataMember]
        public Int32 ProductTypeID { get; set; }

        [DataMember]
        public Int32 ProductID { get; set; }

        [DataMember]
        public String ProductItemsIDs { get; set; }

        [DataMember]
        public String ProductTypeName { get; set; }

        [DataMember]
        public String ProductName { get; set; }

        [DataMember]
        public String GUID { get; set; }

        [DataMember]
        public DateTime? CustomDate { get; set; }

        [DataMember]
        public String ScreenName { get; set; }

    }
}
