/*
 * Data-contract base record of a subscriber, with name parts, identifiers, bill group and nested
 * InsuredBase and CompanyBase. SubscriberMain extends it, and records such as
 * SubscriberAdjustmentMain and SubscriberDependentBase embed it by this base type.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "SubscriberBase", Namespace = "http://www.contracts.example")]
    public class SubscriberBase : BaseEntity
    {
        [DataMember]
        public int SubscriberID { get; set; }       
        [DataMember]
        public int CustomerBillGroupID { get; set; }
        [DataMember]
        public string CustomerBillGroup { get; set; }       
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string MiddleName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        /// <summary>
        /// FullName is stored, not built from FirstName, MiddleName and LastName, so it can differ
        /// from them.
        /// </summary>
        [DataMember]
        public string FullName { get; set; }
        [DataMember]
        public string SSN { get; set; }
        [DataMember]
        public Nullable<DateTime> DOB { get; set; }
        [DataMember]
        public string MemberNumber { get; set; }
        [DataMember]
        public InsuredBase Insured { get; set; }
        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
