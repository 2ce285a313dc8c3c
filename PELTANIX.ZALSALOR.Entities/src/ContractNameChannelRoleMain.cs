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
    public class ContractNameChannelRoleMain : BaseEntity
    {
        /// <summary>
        /// Gets and sets ContractNameChannelRoleID
        /// </summary>
        [DataMember]
        public int ContractNameChannelRoleID { get; set; }

        /// <summary>
        /// Gets and sets ChannelID
        /// </summary>
        [DataMember]
        public int ChannelID { get; set; }

        /// <summary>
        /// Gets and sets ChannelName
        /// </summary>
        [DataMember]
        public string ChannelName { get; set; }

        /// <summary>
        /// Gets and sets SubChannelID
        /// </summary>
        [DataMember]
        public int SubChannelID { get; set; }
        
        /// <summary>
        /// Gets and sets RoleID
        /// </summary>
        [DataMember]
        public int RoleID { get; set; }

        /// <summary>
        /// Gets and sets RoleName
        /// </summary>
        [DataMember]
        public string RoleName { get; set; }
        
        /// <summary>
        /// Gets and sets CarrierID
        /// </summary>
        [DataMember]
        public int CarrierID { get; set; }
        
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
        /// Gets and sets ContractNameChannelRoleAdditionalInformation
        /// </summary>
        [DataMember]
        public ContractNameChannelRoleAdditionalInfo ContractNameChannelRoleAdditionalInformation { get; set; }

        /// <summary>
        /// Gets and sets ContractName
        /// </summary>
        [DataMember]
        public ContractNameBase ContractName { get; set; }
    }
}
