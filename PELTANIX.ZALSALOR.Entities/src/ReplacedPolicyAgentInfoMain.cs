/*
 * Defines a base contract that names a target entity, a split type, product item lists and a
 * company. A derived contract adds a replaced agent's identity, arrangement code and dates, plus
 * the policy, product item, bill group, customer and application it concerns. When the derived
 * type is serialized, the base members come first, then its own, each group in alphabetical order.
 */
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.STS.Entities;
using System.ComponentModel.DataAnnotations;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PolicyTransferBase", Namespace = "http://contracts.example")]
    public class PolicyTransferBase : BaseEntity
    {
        [DataMember]
        public int ForEntityTypeID { get; set; }
        [DataMember]
        public int ForEntityID { get; set; }
        [DataMember]
        public int SplitTypeID { get; set; }
        [DataMember]
        public string SplitType { get; set; }
        /// <summary>
        /// The IDs and the item names are each held as a single string, so whatever list format
        /// they use is not parsed or checked here.
        /// </summary>
        [DataMember]
        public string PolicyProductItemIDs { get; set; }
        [DataMember]
        public string PolicyProductItems { get; set; }
        [DataMember]
        public CompanyBase Company { get; set; }
    }

    [DataContract(Name = "ReplacedPolicyAgentInfoMain", Namespace = "http://contracts.example")]
    public class ReplacedPolicyAgentInfoMain : PolicyTransferBase
    {
        [DataMember]
        public int ReplacedAgentID { get; set; }
        /// <summary>
        /// AllowHtml lets ASP.NET MVC model binding accept markup in this value instead of
        /// rejecting it during request validation; the arrangement code and the customer name are
        /// marked the same way.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string ReplacedAgentName { get; set; }
        [DataMember]
        public int ReplacedAgentArrangementID { get; set; }
        [DataMember]
        [AllowHtml]
        public string ReplacedAgentArrangementCode { get; set; }
        [DataMember]
        public string ReplacedAgentCrossRefNumber { get; set; }
        [DataMember]
        public DateTime? ReplacedAgentEffDate { get; set; }
        [DataMember]
        public DateTime? ReplacedAgentEndDate { get; set; }
        [DataMember]
        public DateTime? PolicyEffectiveDate { get; set; }
        [DataMember]
        public bool TransferSplit { get; set; }
        [DataMember]
        public int PolicyID { get; set; }
        [DataMember]
        public int PolicyProductItemID { get; set; }
        [DataMember]
        public int PolicyBillGroupID { get; set; }
        [DataMember]
        [AllowHtml]
        public string CustomerName { get; set; }
        [DataMember]
        public DateTime? AppFromDate { get; set; }
        [DataMember]
        public string AppNumber { get; set; }
        [DataMember]
        public int AgentForEntityID { get; set; }
    }
}
