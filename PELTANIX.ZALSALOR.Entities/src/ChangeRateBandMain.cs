/*
 * Groups the age, gender and applies-to banding flags of one policy benefit detail with its rate
 * status and a GUID, all as one data contract.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ChangeRateBandMain", Namespace = "http://contracts.example")]
    public class ChangeRateBandMain : BaseEntity
    {
        [DataMember]
        public int PolicyBenefitDetailID { get; set; }
        [DataMember]
        public int RateStatusID { get; set; }
        [DataMember]
        public string RateStatus { get; set; }
        [DataMember]
        public bool IsAgeBanded { get; set; }
        [DataMember]
        public bool IsGenderBanded { get; set; }
        [DataMember]
        public bool IsAppliesToBanded { get; set; }
        /// <summary>
        /// Held as a string, so nothing here checks that the value is in GUID format.
        /// </summary>
        [DataMember]
        public string GUID { get; set; }
    }
}
