/*
 * Data-contract record extending SubscriberBeneficiaryBase with policy, relationship and benefit
 * details; the serializer writes the inherited members before these.
 */
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "SubscriberBeneficiaryMain", Namespace = "http://www.contracts.example")]
    public class SubscriberBeneficiaryMain : SubscriberBeneficiaryBase
    {
        [DataMember]
        public int PolicyID { get; set; }
        [DataMember]
        public int ProductItemID { get; set; }
        [DataMember]
        public int RelationshipID { get; set; }
        [DataMember]
        public string Relationship { get; set; }
        [DataMember]
        public string RelationshipOther { get; set; }
        [DataMember]
        public string SSN { get; set; }
        [DataMember]
        public Nullable<DateTime> DOB { get; set; }
        /// <summary>
        /// IsPrimary and IsContingent are separate flags, so nothing here stops both being true or
        /// both being false.
        /// </summary>
        [DataMember]
        public bool IsPrimary { get; set; }
        [DataMember]
        public bool IsContingent { get; set; }
        /// <summary>
        /// Nullable with no range check; null stays distinct from 0.
        /// </summary>
        [DataMember]
        public decimal? BenefitPercentage { get; set; }
        [DataMember]
        public int PolicyProductItemID { get; set; }
    }
}
