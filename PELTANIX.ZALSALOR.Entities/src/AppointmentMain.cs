/*
 * Declares the serializable data contracts for agent appointments: state appointment fee
 * schedules, a base appointment with carrier, entity and nested license and company data, a full
 * appointment record built on that base, appointment lines of authority, a preview request and fee
 * history rows. AppointmentMain inherits every member of AppointmentBase, and AppointmentLOAMain
 * holds an AppointmentBase, so changes to the base class reach both. The constructors of
 * AppointmentBase and AppointmentLOAMain create their nested objects, so a newly built instance
 * has those references set rather than null. Several ID members carry LookUp attributes that name
 * a lookup category; these classes only declare the category names and contain no lookup code.
 */
using System;
using System.Runtime.Serialization;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using PELTANIX.ZALSALOR.Custom.Portal.Entities;
using PELTANIX.ZALSALOR.STS.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The contract name is set explicitly, so the serialized name does not follow the class name.
    /// The twelve fee amounts below cover new, renewal and termination for resident and
    /// non-resident agents and agencies (3 × 2 × 2). Because they are non-nullable decimals, an
    /// unset fee reads as 0 rather than as missing.
    /// </summary>
    [DataContract(Name = "Appointment Fee Main", Namespace = "http://schemas.example")]
    [Custom("Appointment Fee Main", "Appointment Fee Main")]
    public class AppointmentFeeMain : BaseEntity
    {
        [DataMember]
        public int StateFeeID { get; set; }
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public int TypeOfRenewalID { get; set; }
        [DataMember]
        public int CarrierID { get; set; }
        /// <summary>
        /// LineOfAuthorityID is nullable here, whereas AppointmentMain declares it as a plain int
        /// that defaults to 0. A null here must be mapped to some int when values are copied
        /// across.
        /// </summary>
        [DataMember]
        public int? LineOfAuthorityID { get; set; }
        //--General & NonResident
        [DataMember]
        public decimal NewResidentAgent { get; set; }
        [DataMember]
        public decimal NewResidentAgency { get; set; }
        [DataMember]
        public decimal RenewalResidentAgent { get; set; }
        [DataMember]
        public decimal RenewalResidentAgency { get; set; }
        [DataMember]
        public decimal TerminationResidentAgent { get; set; }
        [DataMember]
        public decimal TerminationResidentAgency { get; set; }

        [DataMember]
        public decimal NewNonResidentAgent { get; set; }
        [DataMember]
        public decimal NewNonResidentAgency { get; set; }
        [DataMember]
        public decimal RenewalNonResidentAgent { get; set; }
        [DataMember]
        public decimal RenewalNonResidentAgency { get; set; }
        [DataMember]
        public decimal TerminationNonResidentAgent { get; set; }
        [DataMember]
        public decimal TerminationNonResidentAgency { get; set; }
        /// <summary>
        /// This nested object has no initializer, so it stays null until assigned.
        /// </summary>
        [DataMember]
        public StateAppointmentFeeAdditionalInfo StateAppointmentFeeAdditionalInformation { get; set; }
    }
    /// <summary>
    /// No contract Name is given, so the serialized contract name is the class name, and renaming
    /// the class changes the name on the wire.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example")]
    public class AppointmentBase : BaseEntity
    {
        /// <summary>
        /// The constructor creates License and Company up front, so their members can be set on a
        /// new instance without a null check. AppointmentMain declares no constructor of its own,
        /// so it gets the same objects through this one.
        /// </summary>
        public AppointmentBase()
        {
            License = new LicenseBase();
            Company = new CompanyBase();
        }
        [DataMember]
        public int AppointmentID { get; set; }

        [DataMember]
        public int CarrierID { get; set; }
        /// <summary>
        /// AllowHtml lets MVC model binding accept HTML markup in this value instead of rejecting
        /// the request during request validation. The attribute also marks EntityName, both parent
        /// entity labels and EntityCode, so any of these strings may arrive containing markup.
        /// </summary>
        [DataMember, AllowHtml]
        public string Carrier { get; set; }
        /// <summary>
        /// This member is tagged with the AGENT APPOINTMENT TYPE lookup category. AppointmentType
        /// holds a separate string, and nothing in this class keeps the two in step.
        /// </summary>
        [DataMember, LookUp(SelectedValueMode = DisplayType.Key, CategoryName = "AGENT APPOINTMENT TYPE", ShowChildItems = "0")]
        public int AppointmentTypeID { get; set; }
        [DataMember]
        public string AppointmentType { get; set; }
        [DataMember]
        public string LineOfAuthority { get; set; }
        [DataMember]
        public DateTime? EffectiveDate { get; set; }
        [DataMember]
        public LicenseBase License { get; set; }
        [DataMember]
        public CompanyBase Company { get; set; }
        [DataMember, AllowHtml]
        public string EntityName { get; set; }
        [DataMember, AllowHtml]
        public string ParentEntityLabel1 { get; set; }
        [DataMember, AllowHtml]
        public string ParentEntityLabel2 { get; set; }
        [DataMember, AllowHtml]
        public string EntityCode { get; set; }
        [DataMember]
        public int EntityID { get; set; }
        [DataMember]
        public int EntityTypeID { get; set; }
        [DataMember]
        public string County { get; set; }

    }
    /// <summary>
    /// AppointmentMain extends AppointmentBase, so a serialized AppointmentMain carries all base
    /// members as well as the ones declared here.
    /// </summary>
    [DataContract(Name = "Agent Appointment Main", Namespace = "http://schemas.example")]
    [Custom("Agent Appointment Main", "Agent Appointment Main")]
    public class AppointmentMain : AppointmentBase
    {
        //--Grid
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public int StateID { get; set; }
        [DataMember]
        public DateTime? ReceivedDate { get; set; }
        [DataMember]
        public DateTime? RenewalDate { get; set; }
        [DataMember]
        public DateTime? ExpirationDate { get; set; }
        [DataMember]
        public DateTime? ToStateDate { get; set; }
        [DataMember, LookUp(SelectedValueMode = DisplayType.Key, CategoryName = "AGENT APPOINTMENT STATUS", ShowChildItems = "0")]
        public int StatusID { get; set; }
        [DataMember]
        public string Status { get; set; }
        /// <summary>
        /// ReasonID uses the same AGENT APPOINTMENT STATUS category as StatusID, but with
        /// ShowChildItems set to "1" instead of "0".
        /// </summary>
        [DataMember, LookUp(SelectedValueMode = DisplayType.Key, CategoryName = "AGENT APPOINTMENT STATUS", ShowChildItems = "1")]
        public int ReasonID { get; set; }
        [DataMember]
        public string Reason { get; set; }
        [DataMember]
        public string PDBTerminateReason { get; set; }
        [DataMember]
        public DateTime? StatusDate { get; set; }
        [DataMember]
        public int LineOfAuthorityID { get; set; }
        /// <summary>
        /// IsFeePaid, IsSentToState and IsPaymentRecieved are ints, not bools like IsResident and
        /// the other flags. They are not limited to two values, and a default instance reports 0.
        /// </summary>
        [DataMember]
        public int IsFeePaid { get; set; }
        /// <summary>
        /// Unlike the ID lookups, FeeType uses DisplayType.Value with a LookUpSourceKey instead of
        /// a CategoryName. It also stores a string rather than an int.
        /// </summary>
        [DataMember, LookUp(SelectedValueMode = DisplayType.Value, LookUpSourceKey = "Appointment Fee Type")]
        public string FeeType { get; set; }
        [DataMember]
        public decimal Fee { get; set; }
        [DataMember]
        public bool IsDirectlySenttoState { get; set; }
        [DataMember]
        public bool IsExcludefromRenwelProcess { get; set; }
        [DataMember]
        public bool IsResident { get; set; }
        [DataMember]
        public DateTime? StatusReasonDate { get; set; }
        /// <summary>
        /// Neither additional-information object is created by a constructor, so both are null
        /// until assigned.
        /// </summary>
        [DataMember]
        public AppointmentAdditionalInfo AppointmentAdditionalInformation { get; set; }
        [DataMember]
        public CompanyAppointmentAdditionalInfo CompanyAppointmentAdditionalInformation { get; set; }

        [DataMember]
        public DateTime? ToCarrierDate { get; set; }

        [DataMember]
        public int IsSentToState { get; set; }
        [DataMember]
        public DateTime? ConfirmedDate { get; set; }
        [DataMember]
        public int IsPaymentRecieved { get; set; }
        [DataMember]
        public DateTime? StateTermDueDate { get; set; }
        [DataMember]
        public DateTime? StateRenewalDate { get; set; }
        [DataMember]
        public DateTime? TermDueDate { get; set; }
        [DataMember]
        public int DuplicatedAppointmentID { get; set; }
        [DataMember]
        public bool DuplicateAppointmentLOAs { get; set; }
        [DataMember]
        [LookUp(SelectedValueMode = DisplayType.Key, CategoryName = "NIPR Status", ShowChildItems = "0")]
        public int NIPRStatusID { get; set; }
        [DataMember]
        public string NIPRStatus { get; set; }
        [DataMember]
        public bool IsExcludeFromPDB { get; set; }
        [DataMember]
        public bool TerminationByLOA { get; set; }
        [DataMember]
        public string StateLicenseClass { get; set; }
        [DataMember]
        public DateTime? SubmittedDate { get; set; }
        [DataMember]
        public DateTime? OriginalEffectiveDate { get; set; }
        /// <summary>
        /// SubmittedAppointmentIDs is a single string rather than a collection, so any list it
        /// carries is encoded as text by the code that fills and reads it.
        /// </summary>
        [DataMember]
        public string SubmittedAppointmentIDs { get; set; }
        [DataMember]
        public string BranchID { get; set; }
        [DataMember]
        public string County { get; set; }

    }
    /// <summary>
    /// The constructor builds an AppointmentBase, whose own constructor creates License and
    /// Company. A new instance therefore has Appointment, Appointment.License, Appointment.Company
    /// and its own Company all non-null. This Company is a separate object from
    /// Appointment.Company.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example")]
    [Custom("AppointmentLOAMain", "AppointmentLOAMain")]
    public class AppointmentLOAMain : BaseEntity
    {
        public AppointmentLOAMain()
        {
            Appointment = new AppointmentBase();
            Company = new CompanyBase();
        }
        [DataMember]
        public int AppointmentLOAID { get; set; }
        [DataMember, LookUp(SelectedValueMode = DisplayType.Key, CategoryName = "Line of Authority", ShowChildItems = "0")]
        public int LineOfAuthorityID { get; set; }
        /// <summary>
        /// Line of authority is tracked twice, as LineOfAuthorityID and StateLineOfAuthorityID,
        /// each with its own lookup category. StateLineOfAuthority carries text only for the state
        /// one.
        /// </summary>
        [DataMember, LookUp(SelectedValueMode = DisplayType.Key, CategoryName = "State Line of Authority", ShowChildItems = "0")]
        public int StateLineOfAuthorityID { get; set; }
        [DataMember]
        public string StateLineOfAuthority { get; set; }
        [DataMember, LookUp(SelectedValueMode = DisplayType.Key, CategoryName = "Line of Authority Status", ShowChildItems = "0")]
        public int StatusID { get; set; }
        [DataMember]
        public DateTime? StatusDate { get; set; }
        [DataMember]
        public AppointmentLOAAdditionalInfo AppointmentLOAAdditionalInformation { get; set; }
        [DataMember]
        public AppointmentBase Appointment { get; set; }
        [DataMember]
        public CompanyBase Company { get; set; }
    }
    /// <summary>
    /// CarrierIDs, LicenseDetailIDs, AppointmentIDs, LOAIDs, StateLOAIDs and Counties are strings
    /// rather than collections, so any list they carry is encoded as text by the code that fills
    /// and reads them. Company has no initializer here and stays null until assigned.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example")]
    public class AppointmentPreviewMain : BaseEntity
    {
        [DataMember]
        public string CarrierIDs { get; set; }
        [DataMember]
        public string AppointmentGUID { get; set; }
        [DataMember]
        public string LicenseDetailIDs { get; set; }
        [DataMember]
        public CompanyBase Company { get; set; }
        [DataMember]
        public string AppointmentIDs { get; set; }
        [DataMember]
        public bool IsExcludeFromPDB { get; set; }
        [DataMember]
        public string LOAIDs { get; set; }
        [DataMember]
        public string StateLOAIDs { get; set; }
        /// <summary>
        /// IsBkgCreated is a string, not a bool, so it can hold any text, including null.
        /// </summary>
        [DataMember]
        public string IsBkgCreated { get; set; }
        [DataMember]
        public string Counties { get; set; }
    }
    /// <summary>
    /// AppointmentID links each row to an appointment. FeeAmount is a non-nullable decimal, so an
    /// unset amount reads 0, while ProcessDate is nullable and can be left empty.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example")]
    public class AppointmentFeeHistoryMain : BaseEntity
    {
        [DataMember]
        public int AppointmentFeeHistoryID { get; set; }
        [DataMember]
        public int AppointmentID { get; set; }
        [DataMember]
        public string FeeType { get; set; }
        [DataMember]
        public decimal FeeAmount { get; set; }
        [DataMember]
        public DateTime? ProcessDate { get; set; }
    }
}
