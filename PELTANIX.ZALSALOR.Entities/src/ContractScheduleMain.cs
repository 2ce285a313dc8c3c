using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class that holds ContractSchedule Information
    /// </summary>
    [DataContract(Name = "ContractScheduleMain", Namespace = "http://www.ecssi.org")]
    public class ContractScheduleMain : BaseEntity
    {
        #region Properties
        /// <summary>
        /// Holds ContractScheduleID
        /// </summary>
        [DataMember]
        public int ContractScheduleID { get; set; }

        /// <summary>
        /// Holds StartDate
        /// </summary>
        [DataMember]
        public Nullable<DateTime> StartDate { get; set; }

        /// <summary>
        /// Holds End Dt
        /// </summary>
        [DataMember]
        public Nullable<DateTime> EndDate { get; set; }

        /// <summary>
        /// Holds ScheduleBase Info
        /// </summary>
        [DataMember]
        public ScheduleBase Schedule { get; set; }

        /// <summary>
        /// Holds AgentContractBase
        /// </summary>
        [DataMember]
        public AgentContractBase AgentContract { get; set; }

        /// <summary>
        /// Holds Contract Schedule Additional Info
        /// </summary>
        [DataMember]
        public ContractScheduleAdditionalInfo ContractScheduleAdditionalInfo { get; set; }

        #endregion
    }
}
