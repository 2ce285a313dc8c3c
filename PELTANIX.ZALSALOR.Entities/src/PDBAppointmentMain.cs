/*
 * Holds one appointment as a data contract. It shares LicenseDataID with the license classes and
 * names a carrier by CarrierID, CarrierName and CarrierCode. Apart from the two nullable dates and
 * CarrierID, every value is text, so ZALSALORStatusID and VUELOAID are not parsed or range-checked
 * here.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// PDB Appointment Entity Object
    /// </summary>
    [DataContract(Name = "PDBAppointmentMain", Namespace = "http://contracts.example")]
    public class PDBAppointmentMain : BaseEntity
    {
        #region Public Attributes

        [DataMember]
        public string AppointmentDataID { get; set; }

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

        /// <summary>
        /// CarrierID is an int, so 0 stands for no carrier. The other IDs in this class are strings
        /// and can be null instead.
        /// </summary>
        [DataMember]
        public int CarrierID { get; set; }
        
        [DataMember]
        public string CarrierName { get; set; }

        [DataMember]
        public string CarrierCode { get; set; }

        [DataMember]
        public string TaxID { get; set; }

        [DataMember]
        public string TerminationReason { get; set; }

        [DataMember]
        public DateTime? StatusReasonDate { get; set; }

        [DataMember]
        public DateTime? RenewalDate { get; set; }

        [DataMember]
        public string State { get; set; }

        #endregion
    }
}
