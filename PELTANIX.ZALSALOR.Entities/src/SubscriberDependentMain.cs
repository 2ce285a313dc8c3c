/*
 * Data-contract record extending SubscriberDependentBase with demographic, salary, employment and
 * status details, plus a custom additional-info object from Custom.Entities; the inherited members
 * serialize first. It computes nothing, and values such as Age and AnnualSalary are stored rather
 * than derived.
 */
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "SubscriberDependentMain", Namespace = "http://www.contracts.example")]
    public class SubscriberDependentMain : SubscriberDependentBase
    {
        /// <summary>
        /// Gender is an int code with its display value in GenderText, and the two are set
        /// separately.
        /// </summary>
        [DataMember]
        public int Gender { get; set; }

        [DataMember]
        public string GenderText { get; set; }
        [DataMember]
        public int SalaryModeID { get; set; }
        [DataMember]
        public string SalaryMode { get; set; }
        [DataMember]
        public string Occupation { get; set; }
        [DataMember]
        public Nullable<DateTime> HireDate { get; set; }
        /// <summary>
        /// Salary, SalaryModeID and AnnualSalary are independent, so changing Salary here does not
        /// update AnnualSalary.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Salary { get; set; }
        [DataMember]
        public Nullable<decimal> AnnualSalary { get; set; }
        /// <summary>
        /// A plain int not computed from DOB, so it can go stale; when unset it is 0.
        /// </summary>
        [DataMember]
        public int Age { get; set; }
        [DataMember]
        public int MaritalStatusID { get; set; }
        [DataMember]
        public string MaritalStatus { get; set; }
        [DataMember]
        public Nullable<DateTime> ChangedDate { get; set; }
        [DataMember]
        public string Height { get; set; }
        [DataMember]
        public bool IsTobacoUser { get; set; }
        [DataMember]
        public int NumberOfChildren { get; set; }
        [DataMember]
        public string StateOfBirth { get; set; }
        [DataMember]
        public Nullable<decimal> Weight { get; set; }
        [DataMember]
        public Nullable<DateTime> TerminationDate { get; set; }
        [DataMember]
        public int SpecialStatusID { get; set; }
        [DataMember]
        public string SpecialStatus { get; set; }
        /// <summary>
        /// Nullable here, while SubscriberMain declares StatusID as a plain int, so a missing
        /// status is null for a dependent but 0 for a subscriber.
        /// </summary>
        [DataMember]
        public int? StatusID { get; set; }

        [DataMember]
        public Nullable<DateTime> StatusDate { get; set; }
        [DataMember]
        public SubscriberDependentUdfield SubscriberDependentAdditionalInfo { get; set; }

    }
}
