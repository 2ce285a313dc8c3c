using System;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about Appointment State.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to Appointment State details
    /// <br />
    /// Contains following properties:
    /// <list type="bullet">
    ///     <item><description>AdditionalAppointmentStateID</description></item>
    ///     <item><description>AgentID</description></item>
    ///     <item><description>State</description></item>
    /// </list>
    /// File Name   :   AdditionalAppointmentStateMain.cs
    /// </remarks>
    [DataContract(Name = "AdditionalAppointmentStateMain", Namespace = "http://www.vendor.example")]
    [CustomAttribute("AdditionalAppointmentStateMain", "AdditionalAppointmentStateMain")]
    public class AdditionalAppointmentStateMain : BaseEntity
    {
        #region "State"
        /// <summary>
        /// Gets or sets value for member AdditionalAppointmentStateID
        /// </summary>
        [DataMember]
        public int AdditionalAppointmentStateID { get; set; }

        /// <summary>
        /// Gets or sets value for member AgentID
        /// </summary>
        [DataMember]
        public int AgentID { get; set; }

        /// <summary>
        /// Gets or sets value for member LicenseNo
        /// </summary>
        [DataMember]
        public string LicenseNo { get; set; }

        /// <summary>
        /// Gets or sets value for member LicenseClassID
        /// </summary>
        [DataMember]
        public int LicenseClassID { get; set; }

        /// <summary>
        /// Gets or sets value for member LicenseTypeID
        /// </summary>
        [DataMember]
        public int LicenseTypeID { get; set; }

        /// <summary>
        /// Gets or sets value for member State
        /// </summary>
        [DataMember]
        public string State { get; set; }

        /// <summary>
        /// Gets or sets value for member CarrierID
        /// </summary>
        [DataMember]
        public int CarrierID { get; set; }

        /// <summary>
        /// Gets or sets value for member IsResident
        /// </summary>
        [DataMember]
        public bool IsResident { get; set; }

        /// <summary>
        /// Gets or sets value for member PrincipalAgentID
        /// </summary>
        [DataMember]
        public int PrincipalAgentID { get; set; }

        /// <summary>
        /// Gets or sets value for member IsAppointmentExists
        /// </summary>
        [DataMember]
        public bool IsAppointmentExists { get; set; }

        /// <summary>
        /// Gets or sets value for member IsSelectedToAppoint
        /// </summary>
        [DataMember]
        public bool IsSelectedToAppoint { get; set; }

        /// <summary>
        /// Gets or sets value for member ApprovedByRA
        /// </summary>
        [DataMember]
        public bool ApprovedByRA { get; set; }

        /// <summary>
        /// Gets or sets value for member TransactionTypeID
        /// </summary>
        [DataMember]
        public int TransactionTypeID { get; set; }

        /// <summary>
        /// Gets or sets value for member TransactionType
        /// </summary>
        [DataMember]
        public string TransactionType { get; set; }

        /// <summary>
        /// Gets or sets value for member AppointmentID
        /// </summary>
        [DataMember]
        public int AppointmentID { get; set; }

        /// <summary>
        /// Gets or sets value for member IssueDate
        /// </summary>
        [DataMember]
        public DateTime? IssueDate { get; set; }

        /// <summary>
        /// Gets or sets value for member ExpirationDate
        /// </summary>
        [DataMember]
        public DateTime? ExpirationDate { get; set; }

        /// <summary>
        /// Gets or sets value for member RenewalAppointmentFee
        /// </summary>
        [DataMember]
        public decimal RenewalAppointmentFee { get; set; }

        /// <summary>
        /// Gets or sets value for member AppointmentFee
        /// </summary>
        [DataMember]
        public decimal AppointmentFee { get; set; }

        /// <summary>
        /// Gets or sets value for member IsNotFoundInPDB
        /// </summary>
        [DataMember]
        public bool IsNotFoundInPDB { get; set; }

        /// <summary>
        /// Gets or sets value for member FeePaidBy
        /// </summary>
        [DataMember]
        public string FeePaidBy { get; set; }

        /// <summary>
        /// Gets or sets value for member FeePayingRAID
        /// </summary>
        [DataMember]
        public int FeePayingRAID { get; set; }

        /// <summary>
        /// Gets or sets value for member IsIgnored
        /// </summary>
        [DataMember]
        public bool IsIgnored { get; set; }

        /// <summary>
        /// Gets or sets value for member OnboardingLicenseID
        /// </summary>
        [DataMember]
        public int OnboardingLicenseID { get; set; }

        /// <summary>
        /// Gets or sets value for member BackgroundRequestID
        /// </summary>
        [DataMember]
        public int BackgroundRequestID { get; set; }

        /// <summary>
        /// Gets or sets value for member EffectiveDate
        /// </summary>
        [DataMember]
        public DateTime? EffectiveDate { get; set; }

        #endregion "State"
    }
}
