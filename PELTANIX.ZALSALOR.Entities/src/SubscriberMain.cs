/*
 * Data-contract record extending SubscriberBase with a subscriber's employment, salary, status and
 * Cobra details, plus a custom additional-info object from Custom.Entities. The inherited members
 * serialize first. Each property is a plain auto-property with no check or computation. Related
 * values, such as Salary and AnnualSalary or the several Cobra dates, stay consistent only if the
 * code filling them keeps them so.
 */
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "SubscriberMain", Namespace = "http://www.contracts.example")]
    public class SubscriberMain : SubscriberBase
    {
        [DataMember]
        public int Gender { get; set; }
        [DataMember]
        public string GenderText { get; set; }       
        /// <summary>
        /// Salary is paired with SalaryModeID and SalaryMode, while AnnualSalary is a separate
        /// stored value and is not computed from them.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Salary { get; set; }
        [DataMember]
        public int SalaryModeID { get; set; }
        [DataMember]
        public string SalaryMode { get; set; }
        [DataMember]
        public string Occupation { get; set; }
        [DataMember]
        public Nullable<DateTime> HireDate { get; set; }
        [DataMember]
        public int NumberOfChildren { get; set; }
        [DataMember]
        public string WhoseChildren { get; set; }
        [DataMember]
        public int MaritalStatusID { get; set; }
        [DataMember]
        public string MaritalStatus { get; set; }
        /// <summary>
        /// WaiverFromDate and WaiverToDate are nullable, and their order is not checked.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> WaiverFromDate { get; set; }
        [DataMember]
        public Nullable<DateTime> WaiverToDate { get; set; }
        [DataMember]
        public Nullable<DateTime> EffectiveDate { get; set; }
        /// <summary>
        /// A plain int, unlike the nullable StatusID in SubscriberDependentMain, so an unset status
        /// serializes as 0.
        /// </summary>
        [DataMember]
        public int StatusID { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public Nullable<DateTime> StatusDate { get; set; }
        [DataMember]
        public int StatusReasonID { get; set; }
        [DataMember]
        public string StatusReason { get; set; }
        [DataMember]
        public Nullable<DateTime> StatusReasonDate { get; set; }
        /// <summary>
        /// Stored, not computed from the inherited DOB.
        /// </summary>
        [DataMember]
        public int Age { get; set; }

        [DataMember]
        public Nullable<DateTime> EmployeeChangedDate { get; set; }
        [DataMember]
        public Nullable<decimal> AnnualSalary { get; set; }
        [DataMember]
        public bool IsTobacoUser { get; set; }
        [DataMember]
        public int CustomerDepartmentID { get; set; }
        [DataMember]
        public int CustomerLocationID { get; set; }
        [DataMember]
        public string Height { get; set; }
        [DataMember]
        public Nullable<decimal> HoursWorked { get; set; }
        [DataMember]
        public bool IsSalaryVaries { get; set; }
        [DataMember]
        public int PayRollFrequencyID { get; set; }
        [DataMember]
        public string PayRollFrequency { get; set; }
        [DataMember]
        public string StateOfBirth { get; set; }
        [DataMember]
        public Nullable<decimal> Weight { get; set; }
        /// <summary>
        /// IsCobra, CobraMonths and the Cobra start and termination dates are set independently;
        /// nothing here derives CobraTerminationDate from CobraStartDate and CobraMonths.
        /// </summary>
        [DataMember]
        public bool IsCobra { get; set; }
        [DataMember]
        public Nullable<DateTime> COCExpirationDate { get; set; }
        [DataMember]
        public Nullable<DateTime> COCEventDate { get; set; }

        [DataMember]
        public int CobraMonths { get; set; }

        [DataMember]
        public int EthnicityID { get; set; }

        [DataMember]
        public string Ethnicity { get; set; }

        [DataMember]
        public Nullable<DateTime> CompanyTerminationDate { get; set; }
        [DataMember]
        public Nullable<DateTime> CobraTerminationDate { get; set; }
        [DataMember]
        public Nullable<DateTime> CobraStartDate { get; set; }
        /// <summary>
        /// NewSalary, NewSalaryModeID, NewSalaryMode and NewAnnualSalary hold a second salary set
        /// next to the current one, and this class never copies one set into the other.
        /// </summary>
        [DataMember]
        public Nullable<decimal> NewSalary { get; set; }
        [DataMember]
        public int NewSalaryModeID { get; set; }
        [DataMember]
        public string NewSalaryMode { get; set; }
        /// <summary>
        /// TerminationDate and CompanyTerminationDate are separate members, and no relation between
        /// them is enforced.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> TerminationDate { get; set; }

        /// <summary>
        /// IsSelect is serialized like every other DataMember, so it travels over the contract
        /// rather than staying local.
        /// </summary>
        [DataMember]
        public bool IsSelect { get; set; }

        [DataMember]
        public Nullable<decimal> NewAnnualSalary { get; set; }
        [DataMember]
        public SubscriberUdfield SubscriberAdditionalInfo { get; set; }

        /// <summary>
        /// Separate from HoursWorked, and neither is computed from the other.
        /// </summary>
        [DataMember]
        public Nullable<decimal> WeeklyHoursWorked { get; set; }

        [DataMember]
        public string CrossReferenceCode { get; set; }

    }
}
