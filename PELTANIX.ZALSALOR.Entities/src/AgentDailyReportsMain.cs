using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This class is used to hold the Agent's daily reports related information
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    public class AgentDailyReportsMain :  AgentDailyReportsBase
    {
        /// <summary>
        /// Holds the DailyReportID
        /// </summary>
        [DataMember]
        public int DailyReportID { get; set; }

        /// <summary>
        /// Holds the AgentID
        /// </summary>
        [DataMember]
        public int AgentID { get; set; }

        /// <summary>
        /// Holds the FieldOfficeID
        /// </summary>
        [DataMember]
        public int FieldOfficeID { get; set; }

        /// <summary>
        /// Holds the ManagerID
        /// </summary>
        [DataMember]
        public int ManagerID { get; set; }

        /// <summary>
        /// Holds the ReportDate
        /// </summary>
        [DataMember]
        public DateTime? ReportDate { get; set; }

        /// <summary>
        /// Holds the FieldHrsToDay
        /// </summary>
        [DataMember]
        public int FieldHrsToDay { get; set; }

        /// <summary>
        /// Holds the ApproachesToDay
        /// </summary>
        [DataMember]
        public int ApproachesToDay { get; set; }

        /// <summary>
        /// Holds the ApplicationsToDay
        /// </summary>
        [DataMember]
        public int ApplicationsToDay { get; set; }

        /// <summary>
        /// Holds the RecruitsContactedToDay
        /// </summary>
        [DataMember]
        public int RecruitsContactedToDay { get; set; }

        /// <summary>
        /// Holds the RecruitsIntreviewedToday
        /// </summary>
        [DataMember]
        public int RecruitsIntreviewedToday { get; set; }

        /// <summary>
        /// Holds the RecruitsAppointed
        /// </summary>
        [DataMember]
        public int RecruitsAppointed { get; set; }

        /// <summary>
        /// Holds the DisabilityCount
        /// </summary>
        [DataMember]
        public int DisabilityCount { get; set; }

        /// <summary>
        /// Holds the DisabilityANBP
        /// </summary>
        [DataMember]
        public int DisabilityANBP { get; set; }

        /// <summary>
        /// Holds the CancerHSCount
        /// </summary>
        [DataMember]
        public int CancerHSCount { get; set; }

        /// <summary>
        /// Holds the CancerHSANBP
        /// </summary>
        [DataMember]
        public int CancerHSANBP { get; set; }

        /// <summary>
        /// Holds the DentalCount
        /// </summary>
        [DataMember]
        public int DentalCount { get; set; }

        /// <summary>
        /// Holds the DentalANBP
        /// </summary>
        [DataMember]
        public int DentalANBP { get; set; }

        /// <summary>
        /// Holds the HospitalCount
        /// </summary>
        [DataMember]
        public int HospitalCount { get; set; }

        /// <summary>
        /// Holds the HospitalANBP
        /// </summary>
        [DataMember]
        public int HospitalANBP { get; set; }

        /// <summary>
        /// Holds the LifeCount
        /// </summary>
        [DataMember]
        public int LifeCount { get; set; }

        /// <summary>
        /// Holds the LifeANBP
        /// </summary>
        [DataMember]
        public int LifeANBP { get; set; }

        /// <summary>
        /// Holds the MedSuppCount
        /// </summary>
        [DataMember]
        public int MedSuppCount { get; set; }

        /// <summary>
        /// Holds the MedSuppANBP
        /// </summary>
        [DataMember]
        public int MedSuppANBP { get; set; }

        /// <summary>
        /// Holds the LTCCount
        /// </summary>
        [DataMember]
        public int LTCCount { get; set; }

        /// <summary>
        /// Holds the LTCANBP
        /// </summary>
        [DataMember]
        public int LTCANBP { get; set; }

        /// <summary>
        /// Holds the AnnuityCount
        /// </summary>
        [DataMember]
        public int AnnuityCount { get; set; }

        /// <summary>
        /// Holds the AnnuityANBP
        /// </summary>
        [DataMember]
        public int AnnuityANBP { get; set; }

        /// <summary>
        /// Holds the CMSMACount
        /// </summary>
        [DataMember]
        public int CMSMACount { get; set; }

        /// <summary>
        /// Holds the CMSPDBCount
        /// </summary>
        [DataMember]
        public int CMSPDBCount { get; set; }

        /// <summary>
        /// Holds the IDTheftCount
        /// </summary>
        [DataMember]
        public int IDTheftCount { get; set; }

        /// <summary>
        /// Holds the IndividualMajorMedCount
        /// </summary>
        [DataMember]
        public int IndividualMajorMedCount { get; set; }

        /// <summary>
        /// Holds the IndividualMajorMedANBP
        /// </summary>
        [DataMember]
        public int IndividualMajorMedANBP { get; set; }

        /// <summary>
        /// Holds the Notes
        /// </summary>
        [DataMember]
        public string Notes { get; set; }

        /// <summary>
        /// Holds the IsSubmited
        /// </summary>
        [DataMember]
        public int IsSubmited { get; set; }

        /// <summary>
        /// Holds the FieldOfficeName
        /// </summary>
        [DataMember]
        public string FieldOfficeName { get; set; }

        /// <summary>
        /// Holds the ManagerName
        /// </summary>
        [DataMember]
        public string ManagerName { get; set; }

        /// <summary>
        /// Holds the PresentationToday
        /// </summary>
        [DataMember]
        public int PresentationToday { get; set; }

    }
}
