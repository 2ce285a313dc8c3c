/*
 * Describes a combined billing group for one customer as a data contract: the bill number and
 * date, category, mode and option, status and status reason with their dates, the master policy
 * links, and the member policy bill groups. It holds values only, with each coded field carried as
 * an ID plus its display text, and the text is not derived from the ID.
 */
using System;
using PELTANIX.ZALSALOR.Custom.Entities;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{    
    [DataContract(Name = "BillingGroupMain", Namespace = "http://www.contracts.example")]
    public class BillingGroupMain : BaseEntity
    {
        [DataMember]
        public int BillingGroupID { get; set; }

        [DataMember]
        public int CustomerID { get; set; }

        [DataMember]
        public string CombinedBillNumber { get; set; }

        [DataMember]
        public DateTime? BillDate { get; set; }

        /// <summary>
        /// BillCategoryID is a decimal here while PolicyBillGroupMain.BillCategoryID is an int, so
        /// copying from there converts implicitly, but copying back needs an explicit cast.
        /// </summary>
        [DataMember]
        public decimal BillCategoryID { get; set; }

        [DataMember]
        public string  BillCategory { get; set; }

        [DataMember]
        public int BillModeID { get; set; }

        [DataMember]
        public string BillMode { get; set; }

        [DataMember]
        public int BillOptionID { get; set; }

        [DataMember]
        public string BillOption { get; set; }

        [DataMember]
        public DateTime? EffectiveDate { get; set; }

        [DataMember]
        public int StatusID { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public DateTime? StatusDate { get; set; }

        [DataMember]
        public int StatusReasonID { get; set; }

        [DataMember]
        public string StatusReason { get; set; }

        [DataMember]
        public DateTime? StatusReasonDate { get; set; }

        [DataMember]
        public int MasterPolicyID { get; set; }

        [DataMember]
        public string MasterPolicyNumber { get; set; }

        [DataMember]
        public int MasterPolicyBillGroupID { get; set; }

        [DataMember]
        public int CustomerBillGroupID { get; set; }

        /// <summary>
        /// PolicyBillGroupIDs is a single string rather than a collection; the class imposes no
        /// format, so producers and consumers must agree on how several IDs are packed into it.
        /// </summary>
        [DataMember]
        public string PolicyBillGroupIDs { get; set; }
    }
}
