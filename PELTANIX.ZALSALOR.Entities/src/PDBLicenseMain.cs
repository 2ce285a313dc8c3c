/*
 * Defines two data contracts for license data. PDBLicenseMain holds one license, and
 * PDBLicenseDetailsMain holds LOA and status values for a license. Both carry LicenseDataID as a
 * shared string key. The detail class repeats the LOA and status fields of PDBAppointmentMain
 * without the carrier fields, and adds status reason values.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// PDB License Entity Object
    /// </summary>
    [DataContract(Name = "PDBLicenseMain", Namespace = "http://contracts.example")]
    public class PDBLicenseMain : BaseEntity
    {
        /// <summary>
        /// Sets IsAppointmentExists to false for instances built with new. DataContractSerializer
        /// does not run constructors when it deserializes, so a received object gets this flag only
        /// from the payload or from the bool default, which is also false.
        /// </summary>
        public PDBLicenseMain()
        {
            IsAppointmentExists = false;
        }

        #region Public Attributes

        [DataMember]
        public string LicenseDataID { get; set; }

        [DataMember]
        [AllowHtml]
        public string LicenseNumber { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public DateTime? IssueDate { get; set; }

        [DataMember]
        public DateTime? ExpirationDate { get; set; }

        [DataMember]
        public string ZALSALORLicenseType { get; set; }

        [DataMember]
        public int ZALSALORLicenseTypeID { get; set; }

        /// <summary>
        /// IsResident is a string, not a bool, so any text, including null, is accepted.
        /// </summary>
        [DataMember]
        public string IsResident { get; set; }

        [DataMember]
        public string LicenseClass { get; set; }

        [DataMember]
        [AllowHtml]
        public string LicenseClassCode { get; set; }

        [DataMember]
        public bool IsAppointmentExists { get; set; }

        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// IsIgnore is a plain bool with no setter logic, and it is false on a new instance.
        /// </summary>
        [DataMember]
        public bool IsIgnore { get; set; }

        #endregion
    }

    /// <summary>
    /// PDB License Details Entity Object
    /// </summary>
    [DataContract(Name = "PDBLicenseDetailsMain", Namespace = "http://contracts.example")]
    public class PDBLicenseDetailsMain : BaseEntity
    {
        #region Public Attributes

        [DataMember]
        public string LicenseDataID { get; set; }

        [DataMember]
        public string LOA { get; set; }

        [DataMember]
        public string LOACode { get; set; }

        [DataMember]
        public string VUELOA { get; set; }

        [DataMember]
        public string VUELOAID { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string ZALSALORStatus { get; set; }

        [DataMember]
        public string ZALSALORStatusID { get; set; }

        [DataMember]
        public string ZALSALORStatusReasonID { get; set; }

        [DataMember]
        public string ZALSALORStatusReason { get; set; }

        [DataMember]
        public string StatusReason { get; set; }

        [DataMember]
        public DateTime? StatusReasonDate { get; set; }

        #endregion
    }
}
