/*
 * Holds one guaranteed issue entry of a policy benefit detail as a data contract: an age range, an
 * optional amount, and two separate status pairs, one for the rate status and one for the entry's
 * own status.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "GuaranteedIssueMain", Namespace = "http://contracts.example")]
    public class GuaranteedIssueMain : BaseEntity
    {
        [DataMember]
        public int ApplicableGIID { get; set; }
        [DataMember]
        public int PolicyBenefitDetailID { get; set; }
        [DataMember]
        public int FromAge { get; set; }
        [DataMember]
        public int ToAge { get; set; }
        [DataMember]
        public int RateStatusID { get; set; }
        [DataMember]
        public string RateStatus { get; set; }
        [DataMember]
        public decimal? Amount { get; set; }
        [DataMember]
        public int StatusID { get; set; }
        [DataMember]
        public string Status { get; set; }
    }
}
