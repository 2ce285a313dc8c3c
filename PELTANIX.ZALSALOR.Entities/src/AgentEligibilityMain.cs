/*
 * Holds an agent's eligibility outcome: the agent's basic info, what eligibility was required and
 * with which data, per-area results for licence, appointment, certification and PA, an overall
 * IsEligible flag, a validity window and reason text.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Eligibility result for an agent. The file sits under Base, but its namespace is
    /// PELTANIX.ZALSALOR.Entities.
    /// </summary>
    [DataContract(Name = "AgentEligibilityMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class AgentEligibilityMain : BaseEntity
    {
        #region Perperties

        [DataMember]
        public int AgentEligibilityID { get; set; }
        [DataMember]
        public AgentBase AgentBasicInfo { get; set; }
        [DataMember]
        public string EligibilityRequired { get; set; }
        [DataMember]
        public string EligibilityRequiredData { get; set; }
        /// <summary>
        /// These four per-area results are ints while IsEligible is a bool; nothing in this class
        /// derives IsEligible from them.
        /// </summary>
        [DataMember]
        public int IsLicenseEligible { get; set; }
        [DataMember]
        public int IsAppointmentEligible { get; set; }
        [DataMember]
        public int IsCertificationEligible { get; set; }
        [DataMember]
        public int IsPAEligible { get; set; }
        [DataMember]
        public bool IsEligible { get; set; }        
        [DataMember]
        public DateTime? StartDate { get; set; }
        [DataMember]
        public DateTime? EndDate { get; set; }
        [DataMember]
        public string Reasons { get; set; }
        #endregion  Perperties
    }
}
