using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Object holds all static members that need to be serialized and exchanged.
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    public class ContractNameScheduleMain : BaseEntity
    {
        /// <summary>
        /// Gets and sets ContractNameScheduleID
        /// </summary>
        [DataMember]
        public int ContractNameScheduleID { get; set; }

        /// <summary>
        /// Gets and sets Schedule
        /// </summary>
        [DataMember]
        public ScheduleBase Schedule { get; set; }
        
        /// <summary>
        /// Gets and sets StartDate
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets and sets EndDate
        /// </summary>
        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets and sets IsDefault
        /// </summary>
        [DataMember]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Gets and sets ContractNameScheduleAdditionalInformation
        /// </summary>
        [DataMember]
        public ContractNameScheduleAdditionalInfo ContractNameScheduleAdditionalInformation { get; set; }

        /// <summary>
        /// Gets and sets ContractName
        /// </summary>
        [DataMember]
        public ContractNameBase ContractName { get; set; }
    }
}
