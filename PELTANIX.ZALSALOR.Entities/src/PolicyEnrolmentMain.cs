/*
 * Carries a policy enrolment setup as a WCF data contract: enrolment type, two sets of date
 * windows, participation, level and increment figures, plan, coverage and bill group. Most of
 * these are an ID paired with its text. It is the only contract in these files that nests another
 * object, Company of type CompanyBase, which the serializer writes as a child element.
 */
using System;

using System.Runtime.Serialization;
using System.ServiceModel;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{    
     [DataContract(Name  = "PolicyEnrolmentMain", Namespace = "http://www.contracts.example")]
    public class PolicyEnrolmentMain
        : BaseEntity
    {
         [DataMember]
         public int PolicyEnrolmentID { get; set; }

         [DataMember]
         public int PolicyID { get; set; }

         [DataMember]
         public string RequestNumber { get; set; }

         [DataMember]
         public int EnrolmentTypeID { get; set; }

         [DataMember]
         public string EnrolmentType { get; set; }

         [DataMember]
         public bool IsOnlineEnrolment { get; set; }

         [DataMember]
         public DateTime? StartDate { get; set; }

         [DataMember]
         public DateTime? EndDate { get; set; }

         [DataMember]
         public DateTime? EffectiveDate { get; set; }

         /// <summary>
         /// The Annual dates form a second start, end and effective set beside the first three. All
         /// are nullable, so either set can be absent independently.
         /// </summary>
         [DataMember]
         public DateTime? AnnualStartDate { get; set; }

         [DataMember]
         public DateTime? AnnualEndDate { get; set; }

         [DataMember]
         public DateTime? AnnualEffectiveDate { get; set; }

         [DataMember]
         public int ApplicableToID { get; set; }

         [DataMember]
         public string ApplicableTo { get; set; }

         /// <summary>
         /// MinimumEnrolParticipation, the employee and spouse level and increment values, and
         /// MinimumElection are plain ints, so each reads 0 when it is not sent.
         /// </summary>
         [DataMember]
         public int MinimumEnrolParticipation { get; set; }

         [DataMember]
         public bool IsUptoGI { get; set; }

         [DataMember]
         public int EmployeeLevel { get; set; }

         [DataMember]
         public int EmployeeIncrement { get; set; }

         [DataMember]
         public int SpouseLevel { get; set; }

         [DataMember]
         public int SpouseIncrement { get; set; }          

        [DataMember]
         public int MinimumElection { get; set; }

         [DataMember]
         public string Comments { get; set; }

         /// <summary>
         /// Company is a reference type, so it is null when the message omits it. CompanyBase has
         /// to be serializable by the DataContractSerializer for this member to be written and
         /// read.
         /// </summary>
         [DataMember]
         public CompanyBase Company { get; set; }

         [DataMember]
         public string BillGroupNumber { get; set; }

         [DataMember]
         public string Plan { get; set; }

         [DataMember]
         public int PlanID { get; set; }

         [DataMember]
         public string Coverage { get; set; }

         [DataMember]
         public int CoverageID { get; set; }

         /// <summary>
         /// BillGroupID is carried beside the string BillGroupNumber; nothing here ties the two
         /// together.
         /// </summary>
         [DataMember]
         public int BillGroupID { get; set; }
    }
}
