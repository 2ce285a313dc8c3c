/*
 * Models carrier groups as data contracts: a base with ID, name, code and company; a main form
 * adding an additional-info object; and a link type that ties a carrier to a group with an
 * optional date range. The link type derives from CarrierBase, so it carries that carrier's
 * members and adds its group reference and dates on top.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "CarrierGroupBase", Namespace = "http://www.dataobjects.example")]
    public class CarrierGroupBase : BaseEntity
    {
        #region Public Properties

        [DataMember]
        public Int32 CarrierGroupID { get; set; }

        [DataMember]
        public String CarrierGroupName { get; set; }

        [DataMember]
        public string CarrierGroupCode { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        #endregion Public Properties
    }

    [DataContract(Name = "CarrierGroupMain", Namespace = "http://www.dataobjects.example")]
    public class CarrierGroupMain : CarrierGroupBase
    {
        [DataMember]
        public CarrierGroupAdditionalInfo CarrierGroupAdditionalInformation { get; set; }
    }

    [DataContract(Name = "CarrierGroupCarrierMain", Namespace = "http://www.dataobjects.example")]
    public class CarrierGroupCarrierMain : CarrierBase
    {
        [DataMember]
        public CarrierGroupBase CarrierGroup { get; set; }

        [DataMember]
        public Int32 CarrierGroupCarrierID { get; set; }

        /// <summary>
        /// Nullable dates keep null distinct from a real date, and nothing here checks that
        /// StartDate comes before EndDate.
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public CarrierGroupCarrierAdditionalInfo CarrierGroupCarrierAdditionalInfo { get; set; }
    }
}
