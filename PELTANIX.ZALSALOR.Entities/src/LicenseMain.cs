/*
 * Full license contract that extends LicenseBase with a line of license, expiration, status and
 * reason lookups, appointment and sponsorship IDs, additional-information objects, status and
 * request dates, duplication settings, a NIPR status and dynamic detail fields. Because it derives
 * from LicenseBase, the base constructor still creates the Agent and Company objects, and
 * DataContractSerializer writes the base data members ahead of the ones declared here.
 */
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "LicenseMain", Namespace = "http://www.vendor.example")]
    public class LicenseMain : LicenseBase
    {
        #region Public data members

        [DataMember]
        public int LineOfLicenseID { get; set; }

        [DataMember]
        public string LineOfLicense { get; set; }

        [DataMember]
        public DateTime? ExpirationDate { get; set; }

        [DataMember]
        [LookUp(CategoryName = "AGENT LICENSE STATUS", ShowChildItems = "0", SelectedValueMode = default(DisplayType))]
        public int StatusID { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        [LookUp(CategoryName = "AGENT LICENSE STATUS", ShowChildItems = "1", SelectedValueMode = default(DisplayType))]
        public int? ReasonID { get; set; }

        [DataMember]
        public string Reason { get; set; }

        [DataMember]
        public bool IsPerpetual { get; set; }

        [DataMember]
        public int RequestedAppointment { get; set; }

        [DataMember]
        public LicenseAdditionalInfo LicenseAdditionalInformation { get; set; }

        [DataMember]
        public CompanyLicenseAdditionalInfo CompanyLicenseAdditionalInformation { get; set; }
     
        [DataMember]
        public int SponsoredByID { get; set; }

        [DataMember]
        public DateTime? StatusDate { get; set; }

        [DataMember]
        public DateTime? StatusReasonDate { get; set; }

        [DataMember]
        [LookUp(CategoryName = "AGENT LICENSE STATUS", ShowChildItems = "1", SelectedValueMode = default(DisplayType))]
        public int? StatusReasonID { get; set; }

        [DataMember]
        public string StatusReason { get; set; }

        [DataMember]
        [AllowHtml]
        public string ParentEntityName1 { get; set; }

        [DataMember]
        [AllowHtml]
        public string ParentEntityName2 { get; set; }

        [DataMember]
        public int LOACount { get; set; }

        [DataMember]
        public DateTime? AppliedForDate { get; set; }

        [DataMember]
        public DateTime? OriginalIssueDate { get; set; }

        [DataMember]
        public DateTime? ReceivedDate { get; set; }

        [DataMember]
        public string Comments { get; set; }

        /// <summary>
        /// Holds 0 when unset, since it is a plain int; the DuplicateLicenseLOAs flag below it is
        /// carried independently of this ID.
        /// </summary>
        [DataMember]
        public int DuplicatedLicenseID { get; set; }

        [DataMember]
        public bool DuplicateLicenseLOAs { get; set; }

        [DataMember]
        public bool IsExcludeFromPDB { get; set; }

        [DataMember]
        [LookUp(CategoryName = "NIPR Status", ShowChildItems = "0", SelectedValueMode = default(DisplayType))]
        public int NIPRStatusID { get; set; }

        [DataMember]
        public string NIPRStatus { get; set; }

        [DataMember]
        public LicenseDetailsDynamicFields LicenseDetailsDynamicFields { get; set; }

        [DataMember]
        public int StateLicenseClassID { get; set; }

        [DataMember]
        public string StateLicenseClass { get; set; }

        /// <summary>
        /// A string rather than a bool, so consumers compare text values, and it is null when not
        /// sent.
        /// </summary>
        [DataMember]
        public string IsExpirationDateCalculated { get; set; }

        /// <summary>
        /// BranchID is a string, unlike the integer IDs elsewhere in this contract.
        /// </summary>
        [DataMember]
        public string BranchID { get; set; }

        #endregion
    }
}
