using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class that holds Contract Channel Role Information
    /// </summary>
    [DataContract(Name = "ContractChannelRoleMain", Namespace = "http://www.ecssi.org")]
    public class ContractChannelRoleMain : BaseEntity
    {
        #region Properties
        /// <summary>
        /// Holds Contract Channel Role ID
        /// </summary>
        [DataMember]
        public int ContractChannelRoleID { get; set; }
        /// <summary>
        /// Holds Channel ID
        /// </summary>
        [DataMember]
        public int ChannelID { get; set; }
        /// <summary>
        /// Holds Channel Name
        /// </summary>
        [DataMember]
        public string ChannelName { get; set; }
        /// <summary>
        /// Holds SubChannel ID
        /// </summary>
        [DataMember]
        public int SubChannelID { get; set; }
        /// <summary>
        /// Holds Role ID
        /// </summary>
        [DataMember]
        public int RoleID { get; set; }
        /// <summary>
        /// Holds Carrier ID
        /// </summary>
        [DataMember]
        public int CarrierID { get; set; }
        /// <summary>
        /// Holds Channel Start Dt
        /// </summary>
        [DataMember]
        public Nullable<DateTime> StartDate { get; set; }
        /// <summary>
        /// Holds Channel End Dt
        /// </summary>
        [DataMember]
        public Nullable<DateTime> EndDate { get; set; }
        /// <summary>
        /// Holds Agent Contract Info
        /// </summary>
        [DataMember]
        public AgentContractBase AgentContract { get; set; }
        /// <summary>
        /// Holds Contract Channel Role Additional Info
        /// </summary>
        [DataMember]
        public ContractChannelRoleAdditionalInfo ContractChannelRoleAdditionalInfo { get; set; }
        #endregion
    }
}
