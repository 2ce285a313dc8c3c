/*
 * Data-contract base record of a subscriber's beneficiary, holding name parts and the owning
 * SubscriberBase and CompanyBase. SubscriberBeneficiaryMain extends it with policy and percentage
 * details.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Defines the SubscriberBeneficiaryBase class.
    /// </summary>
    [DataContract(Name = "SubscriberBeneficiaryBase", Namespace = "http://www.contracts.example")]
    public class SubscriberBeneficiaryBase : BaseEntity
    {
        [DataMember]
        public int SubscriberBeneficiaryID { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string MiddleName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        /// <summary>
        /// Stored on its own and not derived from the name parts above.
        /// </summary>
        [DataMember]
        public string FullName { get; set; }

        [DataMember]
        public SubscriberBase Subscriber { get; set; }
        [DataMember]
        public CompanyBase Company { get; set; }

    }
}
