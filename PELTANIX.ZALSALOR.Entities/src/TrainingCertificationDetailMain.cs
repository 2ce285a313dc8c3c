/*
 * Describes one course requirement inside a training certification, tied to both the certification
 * and a rule by ID: category, name and code, optional hours and due days, medium, mode and
 * producer type, a mandatory flag, and two follow-up trainings for reciprocity and compliance,
 * each an ID plus text.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "TrainingCertificationDetailMain", Namespace = "http://contracts.example")]
    public class TrainingCertificationDetailMain : BaseEntity
    {
        [DataMember]
        public int TrainingCertDetailID { get; set; }

        [DataMember]
        public int TrainingCertID { get; set; }

        [DataMember]
        public int TrainingCertRuleID { get; set; }

        [DataMember]
        public int CourseCategoryID { get; set; }

        /// <summary>
        /// CourseCategory is declared as an int, so both category members are numeric and neither
        /// holds text.
        /// </summary>
        [DataMember]
        public int CourseCategory { get; set; }

        [DataMember]
        public string CourseName { get; set; }

        [DataMember]
        public string CourseCode { get; set; }

        /// <summary>
        /// Hours and DueDays are nullable, so no value stays distinct from 0.
        /// </summary>
        [DataMember]
        public int? Hours { get; set; }

        [DataMember]
        public int MediumID { get; set; }

        [DataMember]
        public bool IsMandatory { get; set; }

        [DataMember]
        public int ProducerTypeID { get; set; }

        [DataMember]
        public int TrainingModeID { get; set; }

        [DataMember]
        public bool IsReciprocityAllowed { get; set; }

        [DataMember]
        public int ReciprocityAddlTrainingID { get; set; }

        [DataMember]
        public string ReciprocityAddlTraining { get; set; }

        [DataMember]
        public bool IsComplianceNeeded { get; set; }

        [DataMember]
        public int ComplianceAddlTrainingID { get; set; }

        [DataMember]
        public string ComplianceAddlTraining { get; set; }

        [DataMember]
        public int? DueDays { get; set; } 

        [DataMember]
        public StateBase State { get; set; }

        /// <summary>
        /// This property has no DataMember attribute, so DataContractSerializer neither writes nor
        /// reads it, and it stays null on a deserialized object.
        /// </summary>
        public TrainingDetailAdditionalInfo TrainingDetailAdditionalInformation { get; set; }
    }
}
