/*
 * Data-contract record of a hold on a state service. It holds the hold type, an optional
 * appointing process type, licensing process types, a date range, the StateBase it applies to and
 * a nested additional-info object.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "StateServiceHoldMain", Namespace = "http://www.contracts.example")]
    public class StateServiceHoldMain : BaseEntity
    {
        [DataMember]
        public int StateServiceHoldID { get; set; }
        [DataMember]
        public int HoldTypeID { get; set; }
        [DataMember]
        public string HoldType { get; set; }
        /// <summary>
        /// Nullable ID, so a hold with no appointing process type serializes as null rather than 0.
        /// </summary>
        [DataMember]
        public int? AppointingProcessTypeID { get; set; }
        [DataMember]
        public string AppointingProcessType { get; set; }
        [DataMember]
        public string LicensingProcessTypeIDs { get; set; }
        [DataMember]
        public string LicensingProcessTypes { get; set; }

        /// <summary>
        /// Non-nullable, unlike EndDate: when never set it serializes as DateTime.MinValue rather
        /// than null.
        /// </summary>
        [DataMember]
        public DateTime StartDate { get; set; }
        [DataMember]
        public Nullable<DateTime> EndDate { get; set; }
        [DataMember]
        public PELTANIX.ZALSALOR.Custom.Entities.StateServicesHoldAdditionalInfo StateServicesHoldAdditionalInformation { get; set; }
        [DataMember]
        public StateBase State { get; set; }
    }
}
