/*
 * Carries one eligibility check: the product and product item, state, carrier, agent and
 * arrangement, line of authority and policy, along with the outcome in IsEligible and
 * FailureReason. The dates are nullable, so an unset application date or an unset end of the range
 * serializes as null rather than as a default date.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "EligibilityCheckMain", Namespace = "http://www.ecssi.org")]
    public class EligibilityCheckMain:BaseEntity
    {
        [DataMember]
        public int ProductID { get; set; }

        [DataMember]
        public string ProductName { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        [DataMember]
        public string ProductItemCode { get; set; }
        [DataMember]
        public int ProductItemID { get; set; }
        
        /// <summary>
        /// A string kept beside the single int ProductItemID above; the two are separate members
        /// and neither one is derived from the other.
        /// </summary>
        [DataMember]
        public string ProductItemIDs { get; set; }

        [DataMember]
        public string ProductItemName { get; set; }

        [DataMember]
        public string State { get; set; }
        [DataMember]
        public int CarrierID { get; set; }

        [DataMember]
        public string CarrierName { get; set; }

        [DataMember]
        public DateTime? AppDate { get; set; }

        [DataMember]
        public string AgentCode { get; set; }

        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public string ArrangementCode { get; set; }

        [DataMember]
        public string AgentCrossReferenceNumber { get; set; }

        [DataMember]
        public int LineOfAuthorityID { get; set; }

        [DataMember]
        public string LineOfAuthority { get; set; }

        [DataMember]
        public string PolicyNumber{ get; set; }

        [DataMember]
        public int PolicyID { get; set; }

        /// <summary>
        /// Text that goes with IsEligible; it stays null unless it is assigned.
        /// </summary>
        [DataMember]
        public string FailureReason { get; set; }

        [DataMember]
        public bool IsEligible { get; set; }
        [DataMember]
        public DateTime? FromDate { get; set; }
        [DataMember]
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Plain int that defaults to 0 when it is not set.
        /// </summary>
        [DataMember]
        public int Level { get; set; }

    }
}
