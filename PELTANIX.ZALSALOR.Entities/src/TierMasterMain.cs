/*
 * Defines tier master rows: a FromValue–ToValue range, a level, an option type and a duration.
 * They are scoped by channel, role, product type, product, carrier and distribution, with an
 * optional date range. Only ProductTypeID and TierOptionID carry LookUp attributes naming their
 * categories; every other ID is a bare int.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "TierMasterMain", Namespace = "http://www.entities.example")]
    [Custom("TierMasterMain",@"TierMasterMain")]
    public class TierMasterMain : BaseEntity
    {
        [DataMember]
        public int TierMasterID { get; set; }

        [DataMember]
        public String TierName { get; set; }

        [DataMember]
        public int ChannelID { get; set; }

        [DataMember]
        public int RoleID { get; set; }

        [DataMember][LookUp(CategoryName = "PRODUCT TYPE", ShowChildItems = "0", SelectedValueMode = DisplayType.ID)]
        public int ProductTypeID { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Nothing in this type enforces an order between FromValue and ToValue. Any such rule is
        /// applied by the code that fills or reads them.
        /// </summary>
        [DataMember]
        public int FromValue { get; set; }

        [DataMember]
        public int ToValue { get; set; }

        [DataMember]
        public int Level { get; set; }

        [DataMember]
        public int DistributionID { get; set; }

        [DataMember]
        public int ProductID { get; set; }

        [DataMember]
        public int CarrierID { get; set; }

        /// <summary>
        /// This follows the same lookup pattern as ProductTypeID, against the "Level Type"
        /// category, and stores the ID.
        /// </summary>
        [DataMember][LookUp(CategoryName = "Level Type", ShowChildItems = "0", SelectedValueMode = DisplayType.ID)]
        public int TierOptionID { get; set; }

        [DataMember]
        public int DurationID { get; set; }

        /// <summary>
        /// This is an int flag, like ExcludeFromLevelProcess in TierMain, while
        /// RequiresCommitmentLetter below is a real bool.
        /// </summary>
        [DataMember]
        public int ExcludeFromManualTierProcess { get; set; }

        [DataMember]
        public bool RequiresCommitmentLetter { get; set; }
    }
}
