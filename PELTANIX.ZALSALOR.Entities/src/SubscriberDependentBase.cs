/*
 * Data-contract base record of a subscriber's dependent, with name parts, identifiers, the
 * relationship as an ID plus text, and the owning SubscriberBase and CompanyBase.
 * SubscriberDependentMain extends it.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "SubscriberDependentBase", Namespace = "http://www.contracts.example")]
    public class SubscriberDependentBase : BaseEntity
    {
        [DataMember]
        public int SubscriberDependentID { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string MiddleName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public string FullName { get; set; }
        [DataMember]
        public string SSN { get; set; }
        [DataMember]
        public Nullable<DateTime> DOB { get; set; }
        [DataMember]
        public string MemberNumber { get; set; }
        /// <summary>
        /// RelationshipText and RelationshipID are set separately, and this class does not keep
        /// them consistent.
        /// </summary>
        [DataMember]
        public string RelationshipText { get; set; }
        [DataMember]
        public int RelationshipID { get; set; }

        /// <summary>
        /// Typed as SubscriberBase, so only the base members of the owning subscriber are part of
        /// this contract.
        /// </summary>
        [DataMember]
        public SubscriberBase Subscriber { get; set; }
        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
