/*
 * Describes a premium-due row in which customer, master policy, policy and bill group each appear
 * as an int id beside a readable name or number, plus a comments id and text, a description and a
 * policy number.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PremiumDueMain", Namespace = "http://www.entities.example")]
    public class PremiumDueMain : BaseEntity
    {
        [DataMember]
        public int CustomerID { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public int MasterPolicyID { get; set; }
        [DataMember]
        public string MasterPolicy { get; set; }
        /// <summary>
        /// PolicyID pairs with the Policy string, and PolicyNumber is a separate member; every int
        /// id here reads 0 when it was not supplied.
        /// </summary>
        [DataMember]
        public int PolicyID { get; set; }
        [DataMember]
        public string Policy { get; set; }
        [DataMember]
        public int BillGroupID { get; set; }
        [DataMember]
        public string BillGroupNumber { get; set; }
        [DataMember]
        public int CommentsID { get; set; }
        [DataMember]
        public string Comments { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string PolicyNumber { get; set; }
    }
}
