/*
 * Records one policy bill group's membership in a billing group through the BillingGroupID and
 * PolicyBillGroupID links, along with the policy and bill group numbers and names, an effective
 * date, and status fields.
 */
using System;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BillingGroupDetailMain", Namespace = "http://www.contracts.example")]
    public class BillingGroupDetailMain : BaseEntity
    {
        [DataMember]
        public int BillingGroupDetailID { get; set; }

        [DataMember]
        public int BillingGroupID { get; set; }

        [DataMember]
        public int PolicyBillGroupID { get; set; }

        /// <summary>
        /// PolicyNumber, BillGroupNumber and BillGroupName are carried as text next to the IDs;
        /// nothing in this class refreshes them when the linked records change.
        /// </summary>
        [DataMember]
        public string PolicyNumber { get; set; }

        [DataMember]
        public string BillGroupNumber { get; set; }

        [DataMember]
        public string BillGroupName { get; set; }

        [DataMember]
        public DateTime? EffectiveDate { get; set; }

        [DataMember]
        public int StatusID { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public DateTime? StatusDate { get; set; }
        [DataMember]
        public int PolicyID { get; set; }
    }
}
