/*
 * Holds one tier row keyed by AgentTierID and scoped by entity, channel, role, product type,
 * product and carrier, with an optional date range. TierName, ChannelID, RoleID, ProductTypeID,
 * ProductID and CarrierID share names and types with TierMasterMain.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "TierMain", Namespace = "http://www.entities.example")]
    [Custom("TierMain",@"TierMain")]
    public class TierMain : BaseEntity
    {
        [DataMember]
        public int AgentTierID { get; set; }

        [DataMember]
        public int TierID { get; set; }

        [DataMember]
        public String TierName { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public int ChannelID { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public int RoleID { get; set; }

        /// <summary>
        /// The LookUp attribute binds this property to the "PRODUCT TYPE" category with
        /// SelectedValueMode set to ID. The property therefore stores the item's ID rather than its
        /// text.
        /// </summary>
        [DataMember][LookUp(CategoryName = "PRODUCT TYPE", ShowChildItems = "0", SelectedValueMode = DisplayType.ID)]
        public int ProductTypeID { get; set; }

        [DataMember]
        public int ProductID { get; set; }

        [DataMember]
        public int CarrierID { get; set; }

        /// <summary>
        /// This is an int rather than a bool, so it holds whatever numeric value is sent. It reads
        /// 0 when unset.
        /// </summary>
        [DataMember]
        public int ExcludeFromLevelProcess { get; set; }
    }
}
