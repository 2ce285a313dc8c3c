/*
 * Request shape for inserting new roles during a hierarchy transfer. The outer contract pairs one
 * HierarchyPreviewID with a list of role rows. Each row extends the transfer preview fields with
 * top, new and bottom arrangement IDs, a change process ID and a processed flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    #region HierarchyTransferPreviews
    /// <summary>
    /// Clients bind to the contract name "HierarchyTransferInsertNewRoles", so renaming that string
    /// changes what clients must send.
    /// </summary>
    [DataContract(Name = "HierarchyTransferInsertNewRoles", Namespace = Constants.SERVICE_NM)]
    public class HierarchyTransferInsertNewRoles : BaseEntity
    {
        #region Data Members
        [DataMember]
        public int HierarchyPreviewID { get; set; }

        [DataMember]
        public List<HierarchyTransferInsertNewRole> HierarchyTransferInsertNewRoleList { get; set; }
        #endregion   
    }
    #endregion

    #region HierarchyTransferInsertNewRole
    [DataContract(Name = "HierarchyTransferInsertNewRole", Namespace = Constants.SERVICE_NM)]
    public class HierarchyTransferInsertNewRole : HierarchyTransferPreviewMain
    {
        #region Data Members
        /// <summary>
        /// The Top Arrangement ID
        /// </summary>
        /// <value>The top arrangement identifier.</value>
        [DataMember]
        public int TopArrangementID { get; set; }

        /// <summary>
        /// New Arrangement ID
        /// </summary>
        /// <value>The New arrangement identifier.</value>
        [DataMember]
        public int NewArrangementID { get; set; }

        /// <summary>
        /// Bottom Arrangement ID
        /// </summary>
        /// <value>The bottom arrangement identifier.</value>
        [DataMember]
        public int BottomArrangementID { get; set; }


        /// <summary>
        /// A plain int, so a row sent without this value deserializes as 0 rather than null; the
        /// three arrangement IDs above behave the same way.
        /// </summary>
        [DataMember]
        public int HierarchyChangeProcessID { get; set; }

        /// <summary>
        /// Held as an int rather than a bool, so any integer value passes through as received.
        /// </summary>
        [DataMember]
        public int IsPreviewProcessed { get; set; }
        #endregion
    }
    #endregion
}
