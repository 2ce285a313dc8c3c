using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class that holds Contract Product Authority Information
    /// </summary>
    [DataContract(Name = "ContractProductAuthorityMain", Namespace = "http://www.ecssi.org")]
    public class ContractProductAuthorityMain : BaseEntity
    {
        #region Properties
        /// <summary>
        /// Holds Contract Product Authority ID
        /// </summary>
        [DataMember]
        public int ContractProductAuthorityID { get; set; }
        /// <summary>
        /// Holds Product Authority ID
        /// </summary>
        [DataMember]
        public int ProductAuthorityID { get; set; }
        /// <summary>
        /// Holds Product Authority Name
        /// </summary>
        [DataMember]
        public string ProductAuthorityName { get; set; }
        /// <summary>
        /// Holds StartDate
        /// </summary>
        [DataMember]
        public Nullable<DateTime> StartDate { get; set; }

        /// <summary>
        /// Hold End Dt
        /// </summary>
        [DataMember]
        public Nullable<DateTime> EndDate { get; set; }

        /// <summary>
        /// Holds AgentContractBase Info
        /// </summary>
        [DataMember]
        public AgentContractBase AgentContract { get; set; }

        /// <summary>
        /// Holds Contract Product Authority Additional Info
        /// </summary>
        [DataMember]
        public ContractProductAuthorityAdditionalInfo ContractProductAuthorityAdditionalInfo { get; set; }

        /// <summary>
        /// Marked DataMember, so it travels with the contract. Being a non-nullable bool, it always
        /// arrives as false when the sender leaves it out, so false cannot be told apart from "not
        /// sent". This flag is separate from the authority dates and the agent contract above it.
        /// </summary>
        [DataMember]
        public bool IsApplyDownHierarchy { get; set; }

        #endregion
    }
}
