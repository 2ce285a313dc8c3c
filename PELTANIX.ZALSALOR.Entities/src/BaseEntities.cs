/*
 * Declares the WCF data contracts for alert, subscription and request/response records. Each class
 * derives from BaseEntity and holds only auto-properties, with no logic. The
 * DataContractSerializer writes each [DataMember] property under its own name inside the fixed
 * contract namespace, so a property's name, type and presence are part of the wire shape. Several
 * classes repeat key fields such as AlertID, AgentID, NPN and PersonKey, but the types differ
 * between classes, so code that copies values across them has to convert rather than assign.
 */
using System;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The contract Name and Namespace, together with each member name, identify this type on the
    /// wire. Renaming any of them means payloads from existing callers no longer map onto this
    /// class.
    /// </summary>
    [DataContract(Name = "PDBAlertsLicenseMain", Namespace = "http://www.contracts.example")]
    public class PDBAlertsLicenseMain : BaseEntity
    {
        /// <summary>
        /// AllowHtml only matters when MVC model binding fills this object from a request. It
        /// exempts the property from request validation, so values that arrive that way can contain
        /// markup.
        /// </summary>
        [DataMember, AllowHtml]
        public string PersonKey { get; set; }

        [DataMember, AllowHtml]
        public string State { get; set; }
        /// <summary>
        /// IsResident is a non-nullable bool, so a message that lacks it deserializes as false, the
        /// same as an explicit false.
        /// </summary>
        [DataMember, AllowHtml]
        public bool IsResident { get; set; }

        [DataMember, AllowHtml]
        public string TypeCode { get; set; }

        /// <summary>
        /// Integer IDs such as LicenseTypeID read 0 when they are absent from a message, while the
        /// string codes beside them read null.
        /// </summary>
        [DataMember, AllowHtml]
        public int LicenseTypeID { get; set; }

        [DataMember, AllowHtml]
        public string LicenseNumber { get; set; }

        [DataMember, AllowHtml]
        public DateTime? StartDate { get; set; }

        [DataMember, AllowHtml]
        public DateTime? EndDate { get; set; }

        [DataMember, AllowHtml]
        public string StatusCode { get; set; }

        /// <summary>
        /// LicenseStatusID is a string here, while StatusID in the detail contract is an int, so
        /// values cannot be assigned between them directly.
        /// </summary>
        [DataMember, AllowHtml]
        public string LicenseStatusID { get; set; }

        [DataMember, AllowHtml]
        public DateTime? IssueDate { get; set; }

        [DataMember, AllowHtml]
        public string ClassCode { get; set; }

        [DataMember, AllowHtml]
        public string ClassDescription { get; set; }

        [DataMember, AllowHtml]
        public int StateLicenseClassID { get; set; }

        [DataMember, AllowHtml]
        public string NPN { get; set; }

        /// <summary>
        /// AgentID is a string in the license and appointment contracts but an int in the RIRS,
        /// target, request and response contracts.
        /// </summary>
        [DataMember, AllowHtml]
        public string AgentID { get; set; }

        [DataMember, AllowHtml]
        public int AlertLicenseID { get; set; }

        /// <summary>
        /// AlertID is the only member of this class without AllowHtml, so request validation still
        /// applies to it during MVC binding.
        /// </summary>
        [DataMember]
        public int AlertID { get; set; }
    }

     /// <summary>
     /// Holds no reference to PDBAlertsLicenseMain. The only ID field the two classes share by name
     /// and type is AlertLicenseID, so pairing detail rows with a license row has to match on that
     /// value.
     /// </summary>
     [DataContract(Name = "PDBAlertsLicenseDetailMain", Namespace = "http://www.contracts.example")]
    public class PDBAlertsLicenseDetailMain : BaseEntity
    {
        [DataMember, AllowHtml]
        public int AlertLicenseID { get; set; }

        [DataMember, AllowHtml]
        public int AlertLicenseDetailID { get; set; }

        [DataMember, AllowHtml]
        public string LineOfAuthorityCode { get; set; }

        [DataMember, AllowHtml]
        public string LineOfAuthorityDescription { get; set; }

        [DataMember, AllowHtml]
        public int StateLOAID { get; set; }

        [DataMember, AllowHtml]
        public string Status { get; set; }

        [DataMember, AllowHtml]
        public string StatusReason { get; set; }

        [DataMember, AllowHtml]
        public int StatusID { get; set; }

        [DataMember, AllowHtml]
        public DateTime? StartDate { get; set; }

        [DataMember, AllowHtml]
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// All three dates are nullable, so a missing date stays null rather than becoming
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? IssueDate { get; set; }
    }

    /// <summary>
    /// LineOfAuthorityCode, LineOfAuthorityDescription and StateLOAID repeat the names and types
    /// used in the license detail contract.
    /// </summary>
    [DataContract(Name = "PDBAlertsAppointmentMain", Namespace = "http://www.contracts.example")]
    public class PDBAlertsAppointmentMain : BaseEntity
    {
        [DataMember, AllowHtml]
        public string PersonKey { get; set; }

        [DataMember, AllowHtml]
        public string State { get; set; }

        [DataMember, AllowHtml]
        public string OrganizationKey { get; set; }

        [DataMember, AllowHtml]
        public string StatusCode { get; set; }

        [DataMember, AllowHtml]
        public string StatusReasonCode { get; set; }

        /// <summary>
        /// AppointmentStatusID is a string, while CarrierID and StateLOAID are ints, so a missing
        /// value reads null here but 0 for those two.
        /// </summary>
        [DataMember, AllowHtml]
        public string AppointmentStatusID { get; set; }

        [DataMember, AllowHtml]
        public DateTime? EffectiveDate { get; set; }

        [DataMember, AllowHtml]
        public DateTime? TerminationDate { get; set; }

        [DataMember, AllowHtml]
        public string LineOfAuthorityCode { get; set; }

        [DataMember, AllowHtml]
        public string LineOfAuthorityDescription { get; set; }

        [DataMember, AllowHtml]
        public DateTime? RenewalDate { get; set; }

        [DataMember, AllowHtml]
        public int StateLOAID { get; set; }

        [DataMember, AllowHtml]
        public int CarrierID { get; set; }

        [DataMember, AllowHtml]
        public string NPN { get; set; }

        [DataMember, AllowHtml]
        public string AgentID { get; set; }

        [DataMember, AllowHtml]
        public int AlertAppointmentID { get; set; }

        [DataMember]
        public int AlertID { get; set; }
    }

    /// <summary>
    /// In this contract only the string members carry AllowHtml; none of the ints or dates do.
    /// </summary>
    [DataContract(Name = "PDBAlertsRIRSMain", Namespace = "http://www.contracts.example")]
    public class PDBAlertsRIRSMain : BaseEntity
    {
        [DataMember, AllowHtml]
        public string PersonKey { get; set; }

        [DataMember]
        public int AlertRIRSID { get; set; }

        [DataMember]
        public int AlertID { get; set; }

        [DataMember, AllowHtml]
        public string State { get; set; }

        [DataMember, AllowHtml]
        public string OrgRefKey { get; set; }

        [DataMember, AllowHtml]
        public string ActionID { get; set; }

        [DataMember, AllowHtml]
        public string OriginOFAction { get; set; }

        [DataMember, AllowHtml]
        public string ReasonOfAction { get; set; }       

        [DataMember, AllowHtml]
        public string Disposition { get; set; }

        [DataMember]
        public DateTime? DateOfAction { get; set; }

        [DataMember]
        public DateTime? EffectiveDate { get; set; }

        [DataMember]
        public DateTime? EnterDate { get; set; }

        [DataMember, AllowHtml]
        public string FileRefef { get; set; }

        [DataMember, AllowHtml]
        public string PenaltyFineForFeiture { get; set; }

        [DataMember]
        public int LengthOfOrder { get; set; }

        [DataMember]
        public int VuerirsID { get; set; }

        [DataMember]
        public int AgentID { get; set; }
    }

    /// <summary>
    /// Only LastName carries AllowHtml, so MVC request validation still applies to every other
    /// string here, including InvalidReason and TypeOfInPut.
    /// </summary>
    [DataContract(Name = "PDBAlertTargetMain", Namespace = "http://www.contracts.example")]
    public class PDBAlertTargetMain : BaseEntity
    {        
        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public string SubscriptionName { get; set; }

        [DataMember]
        public int SubscriptionID { get; set; }

        [DataMember]
        public string SSN { get; set; }

        [DataMember, AllowHtml]
        public string LastName { get; set; }

        [DataMember]
        public string TAXID { get; set; }

        [DataMember]
        public string NPN { get; set; }

        [DataMember]
        public string InvalidReason { get; set; }

        [DataMember]
        public string TypeOfInPut { get; set; }
    }

    [DataContract(Name = "PDBAlertsSubscriptionMain", Namespace = "http://www.contracts.example")]
    public class PDBAlertsSubscriptionMain : BaseEntity
    {
        [DataMember]
        public int PDBAlertsSubscriptionID { get; set; }

        [DataMember]
        public string SubscriptionName { get; set; }

        [DataMember]
        public string AlertEmail { get; set; }

        /// <summary>
        /// Demographics, Licensing, Appointments and RIRS are non-nullable bools, so each one
        /// defaults to false when it is missing from a message.
        /// </summary>
        [DataMember]
        public bool Demographics { get; set; }

        [DataMember]
        public bool Licensing { get; set; }

        [DataMember]
        public bool Appointments { get; set; }

        [DataMember]
        public bool RIRS { get; set; }

        [DataMember]
        public string AffiliationsFEIN { get; set; }

        [DataMember]
        public string AffiliationsCocode { get; set; }

        /// <summary>
        /// States and OnlyResidentStates are single strings rather than collections, so any set of
        /// states travels as one text value.
        /// </summary>
        [DataMember]
        public string States { get; set; }

        [DataMember]
        public string OnlyResidentStates { get; set; }

        [DataMember]
        public bool IsDefault { get; set; }
    }

    /// <summary>
    /// Unlike the other classes, this contract Name contains spaces. The Custom attribute receives
    /// the same text twice as positional arguments, whereas PDBResponseMain passes its pair through
    /// the named DisplayName and DisplayValue properties.
    /// </summary>
    [DataContract(Name = "PDB Request Main", Namespace = "http://www.contracts.example")]
    [Custom("PDB Request Main", "PDB Request Main")]
    public class PDBRequestMain : BaseEntity
    {
        [DataMember]
        public string AgentLastName { get; set; }

        [DataMember]
        public string CorpName { get; set; }

        [DataMember]
        public string SSN { get; set; }

        [DataMember]
        public string TaxID { get; set; }

        [DataMember]
        public bool IsAgency { get; set; }

        /// <summary>
        /// CarrierID, AgentID, RAArrangementID, RAID and TransactionID are plain ints, so each
        /// reads 0 when it is not sent.
        /// </summary>
        [DataMember]
        public int CarrierID { get; set; }

        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public int RAArrangementID { get; set; }

        [DataMember]
        public int RAID { get; set; }

        [DataMember]
        public bool IsDirectSolicit { get; set; }

        [DataMember]
        public int TransactionID { get; set; }
    }

    [DataContract(Name = "PDBResponseMain", Namespace = "http://www.contracts.example")]
    [Custom(DisplayName = "PDBResponseMain", DisplayValue = "PDBResponseMain")]
    public class PDBResponseMain : BaseEntity
    {
        [DataMember]
        public int AgentID { get; set; }

        /// <summary>
        /// A response message that lacks IsPDBResponseReceived deserializes it as false.
        /// </summary>
        [DataMember]
        public bool IsPDBResponseReceived { get; set; }
    }
}
