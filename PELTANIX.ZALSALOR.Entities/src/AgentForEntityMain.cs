using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class that holds Agent For Entity Information
    /// </summary>
    [DataContract(Name = "AgentForEntityMain", Namespace = "http://www.ecssi.org")]
    public class AgentForEntityMain : AgentBase
    {
        #region Properties
        /// <summary>
        /// Holds Agent For Entity ID
        /// </summary>
        [DataMember]
        public int AgentForEntityID { get; set; }
        /// <summary>
        /// Holds if Agent is split 
        /// </summary>
        [DataMember]
        public bool IsSplitAgent { get; set; }
        /// <summary>
        /// Holds Split Percentage
        /// </summary>
        [DataMember]
        public decimal SplitPercentage { get; set; }
        /// <summary>
        /// Holds Arrangement ID
        /// </summary>
        [DataMember]
        public int ArrangementID { get; set; }
        /// <summary>
        /// Holds Start Dt
        /// </summary>
        [DataMember]
        public Nullable<DateTime> StartDate { get; set; }
        /// <summary>
        /// Holds End Date
        /// </summary>
        [DataMember]
        public Nullable<DateTime> EndDate { get; set; }
        /// <summary>
        /// Holds the Splitting With Information
        /// </summary>
        [DataMember]
        public int SplittingWithID { get; set; }
        /// <summary>
        /// Holds the Comm Hierarchy Info
        /// </summary>
        [DataMember]
        public int CommHierarchyID { get; set; }

        /// <summary>
        /// Holds IsEligible
        /// </summary>
        [DataMember]
        public bool IsEligible { get; set; }

        /// <summary>
        /// Holds IsEligibleReason
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string IsEligibleReason { get; set; }

        /// <summary>
        /// Holds IsEligibleUpdateDate
        /// </summary>
        [DataMember]
        public Nullable<DateTime> IsEligibleUpdateDate { get; set; }

        /// <summary>
        /// Holds the Agent Cross ReferenceID
        /// </summary>
        [DataMember]
        public int AgentCrossReferenceID { get; set; }

        /// <summary>
        /// Holds the ForEntity Type ie AGENT-OFFICE, AGENT, CARRIER, RECEIVING AGENCY
        /// </summary>
        [DataMember]
        public int ForEntityTypeID { get; set; }

        /// <summary>
        /// Holds the Entity ID 
        /// </summary>
        [DataMember]
        public int ForEntityID { get; set; }

        /// <summary>
        /// Holds the Split Type
        /// </summary>
        [DataMember]
        public int SplitTypeID { get; set; }

        /// <summary>
        /// Holds the AgentType
        /// </summary>
        [DataMember]
        public int AgentTypeID { get; set; }

        /// <summary>
        /// Holds the AgentType
        /// </summary>
        [DataMember]
        public string AgentType { get; set; }

        /// <summary>
        /// Holds the ParentArrangementID
        /// </summary>
        [DataMember]
        public int ParentArrangementID { get; set; }

        /// <summary>
        /// Holds the ArrangementCode
        /// </summary>
        [DataMember]
        public string ArrangementCode { get; set; }

        /// <summary>
        /// Holds the PolicyProductItemID List.
        /// </summary>
        [DataMember]
        public string PolicyProductItemIDs { get; set; }

        /// <summary>
        /// Holds Policy Info
        /// </summary>
        [DataMember]
        public PolicyBase Policy { get; set; }
        #endregion
    }
}
