/*
 * Holds one include/exclude row for a bonus template, linked through its BonusTemplate reference,
 * as a WCF data contract with an entity ID and type, agent and carrier fields, an IsInclude flag
 * and an optional date range. It runs no logic, and DataContractSerializer reads and writes every
 * DataMember.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This contract name differs from the payment record's, which is in the same namespace.
    /// </summary>
    [DataContract(Name = "Bonus Template Include Exclude Main", Namespace = "http://www.dataobjects.example")]
    public class BonusTemplateIncludeExcludeMain : BaseEntity
    {
        #region Public Properties

        [DataMember]
        public BonusTemplateBase BonusTemplate { get; set; }

        [DataMember]
        public int IncludeExcludeID { get; set; }
        
        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public int EntityTypeID { get; set; }

        [DataMember]
        public string AgentName { get; set; }

        [DataMember]
        public string AgentCode { get; set; }

        [DataMember]
        public int CarrierID { get; set; }

        [DataMember]
        public string CarrierName { get; set; }

        /// <summary>
        /// An incoming payload without this member leaves it false, so a missing value and an
        /// explicit false look the same.
        /// </summary>
        [DataMember]
        public bool IsInclude { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        #endregion Public Properties
    }
}
