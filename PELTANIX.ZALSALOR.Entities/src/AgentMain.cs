using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class that holds Agent Information
    /// </summary>
    [DataContract(Name = "AgentMain", Namespace = "http://www.ecssi.org")]
    public class AgentMain : AgentBase
    {
        /// <summary>
        /// Constructor for Agent Main
        /// </summary>
        public AgentMain()
        {
        }

        /// <summary>
        /// Constructor for Agent Main
        /// </summary>
        /// <param name="loadContacts">load Contacts</param>
        public AgentMain(bool loadContacts)
        {
        }

        #region Properties

        /// <summary>
        /// Holds the Principal Agent ID
        /// </summary>
        [DataMember]
        public int PrincipalAgentID { get; set; }

        /// <summary>
        /// Holds the Title
        /// </summary>
        [DataMember]
        public string Title { get; set; }

        /// <summary>
        /// Holds the TitleID
        /// </summary>
        [DataMember]
        public Nullable<int> TitleID { get; set; }

        /// <summary>
        /// Holds the Suffix ID
        /// </summary>
        [DataMember]
        public Nullable<int> SuffixID { get; set; }

        /// <summary>
        /// Holds the Field Office ID
        /// </summary>
        [DataMember]
        public Nullable<int> FieldOfficeID { get; set; }

        /// <summary>
        /// Holds the Field Office Name
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string FieldOffice { get; set; }

        /// <summary>
        /// Holds the Field Office Contact ID
        /// </summary>
        [DataMember]
        public Nullable<int> FieldOfficeContactID { get; set; }

        /// <summary>
        /// Holds the First Name
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string FirstName { get; set; }

        /// <summary>
        /// Holds the Designation
        /// </summary>
        [DataMember]
        public string Designations { get; set; }               

        /// <summary>
        /// Holds the Association
        /// </summary>
        [DataMember]
        public string Association { get; set; }    

        /// <summary>
        /// Holds the Affiliation
        /// </summary>
        [DataMember]
        public string Affiliation { get; set; }

        /// <summary>
        /// Holds the Middle Name
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string MiddleName { get; set; }


        /// <summary>
        /// Holds the Last Name
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string LastName { get; set; }

        /// <summary>
        /// Holds the Applying the Suffix
        /// </summary>
        [DataMember]
        public string Suffix { get; set; }

        /// <summary>
        /// Holds the TaxID
        /// </summary>
        [DataMember]
        public string TaxID { get; set; }

        /// <summary>
        /// Holds the EncryptedTaxID
        /// </summary>
        [DataMember]
        public string EncryptedTaxID { get; set; }

        /// <summary>
        /// Holds the SSN-ITIN-EIN
        /// </summary>
        [DataMember]
        public string SSN { get; set; }        

        /// <summary>
        /// Holds the Gender
        /// </summary>
        [DataMember]
        public string Gender { get; set; }

        /// <summary>
        /// Holds the GenderID
        /// </summary>
        [DataMember]
        public Nullable<int> GenderID { get; set; }

        /// <summary>
        /// Holds the DOB
        /// </summary>
        [DataMember]
        public DateTime? DOB { get; set; }

        /// <summary>
        /// Holds the Masked DOB
        /// </summary>
        [DataMember]
        public string MaskedDOB { get; set; }

        /// <summary>
        /// Holds the Agent Status ID
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "AGENT STATUS", ShowChildItems = "0", SelectedValueMode = DisplayType.Value)]
        public Nullable<int> StatusID { get; set; }

        /// <summary>
        /// Holds the Agent Status Reason ID
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "AGENT STATUS", ShowChildItems = "1", SelectedValueMode = DisplayType.Value)]
        public Nullable<int> ReasonID { get; set; }

        /// <summary>
        /// Holds the Agent From Date
        /// </summary>
        [DataMember]
        public Nullable<DateTime> From { get; set; }               

        /// <summary>
        /// Holds the Agent Termination Date
        /// </summary>
        [DataMember]
        public Nullable<DateTime> AgentTerminationDate { get; set; }

        /// <summary>
        /// Holds the Prefered Name
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string PreferedName { get; set; }

        /// <summary>
        /// Holds the Business From
        /// </summary>
        [DataMember]
        public Nullable<DateTime> BusinessFrom { get; set; }

        /// <summary>
        /// Holds the DOD
        /// </summary>
        [DataMember]
        public Nullable<DateTime> DateOfDeath { get; set; }

        /// <summary>
        /// Holds the NPN
        /// </summary>
        [DataMember]
        public string NPN { get; set; }

        /// <summary>
        /// Holds the Distribution ID
        /// </summary>
        [DataMember]
        public int DistributionID { get; set; }

        /// <summary>
        /// Holds the Agent Status Name
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "AGENT STATUS", ShowChildItems = "0")]
        public string Status { get; set; }

        /// <summary>
        /// Holds the Agent Status Reason
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "AGENT STATUS", ShowChildItems = "1", SelectedValueMode = DisplayType.Text)]
        public string Reason { get; set; }

        /// <summary>
        /// Holds the IsDirectSolicit
        /// </summary>
        [DataMember]
        public bool IsDirectSolicit { get; set; }

        /// <summary>
        /// Holds the Encrypted SSN
        /// </summary>
        [DataMember]
        public string EncryptedSSN { get; set; }

        /// <summary>
        /// Holds the StatusDate
        /// </summary>
        [DataMember]
        public DateTime? StatusDate { get; set; }

        /// <summary>
        /// Holds the Flag if the payment of a particular agent needs to be Put On Hold.
        /// </summary>
        [DataMember]
        public bool IsHoldPayment { get; set; }

        /// <summary>
        /// Holds the ID of the Reason for Putting this agent on hold.
        /// </summary>
        [DataMember]
        public Nullable<int> HoldReasonID { get; set; }

        /// <summary>
        /// Holds the Hold Start Date of the Hold.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> HoldStartDate { get; set; }

        /// <summary>
        /// Holds the Hold End Date of the Hold.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> HoldEndDate { get; set; }

        /// <summary>
        /// Holds the preferred currency the agent
        /// </summary>
        [DataMember]
        public int PreferredCurrencyID { get; set; }

        /// <summary>
        /// Holds the preferred currency the agent
        /// </summary>
        [DataMember]
        public string PreferredCurrency { get; set; } 
        
        /// <summary>
        /// Holds the Agent Additional Information
        /// </summary>
        [DataMember]
        public AgentAdditionalInfo AgentAdditionalInformation { get; set; }

        /// <summary>
        /// Holds the Agent CustomField Info
        /// </summary>
        [DataMember]
        public AgentCustomFields AgentCustomFieldsInfo { get; set; }

        /// <summary>
        /// Holds the Status Reason Date
        /// </summary>
        [DataMember]
        public DateTime? StatusReasonDate { get; set; }

        /// <summary>
        /// Holds the Business Type
        /// </summary>
        [DataMember]
        public string BusinessType { get; set; }

        /// <summary>
        /// Holds the PreferredModeOfCommunication
        /// </summary>
        [DataMember]
        public int PreferredModeOfCommunicationID { get; set; }

        /// <summary>
        /// Holds the AdvanceOverallCap
        /// </summary>
        [DataMember]
        public double AdvanceOverallCap { get; set; }

        /// <summary>
        /// Holds the EncryptedDOB
        /// </summary>
        [DataMember]
        public string EncryptedDOB { get; set; }

        /// <summary>
        /// Holds the EncryptedNPN
        /// </summary>
        [DataMember]
        public string EncryptedNPN { get; set; }

        /// <summary>
        /// Holds the Business Type ID, kept alongside the BusinessType text above. Nothing here
        /// keeps the two in step; as an int it reads 0 when unset.
        /// </summary>
        [DataMember]
        public int BusinessTypeID { get; set; }

        /// <summary>
        /// Non-nullable, so it reads 0 when no value was sent. It pairs with RAName below, and the
        /// two are set independently.
        /// </summary>
        [DataMember]
        public int RAID { get; set; }

        /// <summary>
        /// AllowHtml turns off ASP.NET MVC request validation for this property during model
        /// binding, so markup posted here reaches the entity as typed. Encode it wherever it is
        /// rendered.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string RAName { get; set; }

        /// <summary>
        /// Plain string with no AllowHtml, so MVC request validation still rejects markup posted
        /// into it.
        /// </summary>
        [DataMember]
        public string DoBusinessAs { get; set; }

        /// <summary>
        /// Holds the eligibility flag, read together with IsEligibleReason below. As a non-nullable
        /// bool it defaults to false when the member is absent.
        /// </summary>
        [DataMember]
        public bool IsEligible { get; set; }

        /// <summary>
        /// AllowHtml, like the name fields, lets posted markup bypass MVC request validation, so
        /// encode it on output.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string IsEligibleReason { get; set; }

        /// <summary>
        /// Holds IsApplyAdvance. It defaults to false when the member is absent from the message.
        /// </summary>
        [DataMember]
        public bool IsApplyAdvance { get; set; }

        /// <summary>
        /// Nullable, unlike most IDs here, so null means no reporting office rather than 0. It
        /// pairs with ReportingOffice and the contact fields below.
        /// </summary>
        [DataMember]
        public Nullable<int> ReportingOfficeID { get; set; }

        /// <summary>
        /// Holds the Reporting Office name for ReportingOfficeID. It is a separate member, so it is
        /// not refreshed when the ID changes.
        /// </summary>
        [DataMember]
        public string ReportingOffice { get; set; }

        /// <summary>
        /// Nullable like FieldOfficeContactID; null means no contact is set.
        /// </summary>
        [DataMember]
        public Nullable<int> ReportingOfficeContactID { get; set; }

        /// <summary>
        /// Holds the Reporting Office Contact name. It is not linked in code to
        /// ReportingOfficeContactID.
        /// </summary>
        [DataMember]
        public string ReportingOfficeContact { get; set; }
        
        /// <summary>
        /// Holds the Agent Duplicate Fields info. It is a reference member and stays null unless it
        /// is set or sent.
        /// </summary>
        [DataMember]
        public AgentDuplicateFields AgentDuplicateFieldsInfo { get; set; }

        /// <summary>
        /// Holds the Agency Duplicate Fields info, kept apart from the agent variant above so each
        /// can be filled on its own.
        /// </summary>
        [DataMember]
        public AgencyDuplicateFields AgencyDuplicateFieldsInfo { get; set; }

        /// <summary>
        /// Holds the Agent Duplicate Child List info. It is null unless populated, because no
        /// constructor here creates it.
        /// </summary>
        [DataMember]
        public AgentDuplicateChildList AgentDuplicateChildListInfo { get; set; }

        /// <summary>
        /// Kept as a string rather than a DateTime, so no date parsing or validation takes place on
        /// this member. Whatever format the sender used is passed through unchanged.
        /// </summary>
        [DataMember]
        public string PDBMatchedDate { get; set; }

        /// <summary>
        /// String like PDBMatchedDate; compare these values as text only if every writer uses the
        /// same format.
        /// </summary>
        [DataMember]
        public string PDBLastUpdatedDate { get; set; }

        /// <summary>
        /// String date, carried through unparsed.
        /// </summary>
        [DataMember]
        public string PDBDemographicsUpdatedDate { get; set; }

        /// <summary>
        /// String date, carried through unparsed.
        /// </summary>
        [DataMember]
        public string PDBLicensingUpdatedDate { get; set; }

        /// <summary>
        /// String date, carried through unparsed.
        /// </summary>
        [DataMember]
        public string PDBAppointmentsUpdatedDate { get; set; }

        /// <summary>
        /// Unlike the PDB string dates above, this one is a nullable DateTime, so it is parsed by
        /// the serializer and may be null.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> NextPDBMatchedDate { get; set; }

        /// <summary>
        /// Holds IsExcludeFromPDB. It defaults to false, so an agent counts as not excluded unless
        /// the flag is sent as true.
        /// </summary>
        [DataMember]
        public bool IsExcludeFromPDB { get; set; }

        /// <summary>
        /// Holds the CRDNumber
        /// </summary>
        [DataMember]
        public string CRDNumber { get; set; }

        /// <summary>
        /// Holds the IsAffiliatedToBank
        /// </summary>
        [DataMember]
        public bool IsAffiliatedToBank { get; set; }

        /// <summary>
        /// Holds the RegulatoryID
        /// </summary>
        [DataMember]
        public int RegulatoryID { get; set; }

        /// <summary>
        /// Holds the Regulatory
        /// </summary>
        [DataMember]
        public string Regulatory { get; set; }

        /// <summary>
        /// Holds the BackgroundQuestionID
        /// </summary>
        [DataMember]
        public int BackgroundQuestionID { get; set; }

        /// <summary>
        /// Holds the BackgroundQuestions
        /// </summary>
        [DataMember]
        public string BackgroundQuestions { get; set; }

        /// <summary>
        /// Holds the Comments
        /// </summary>
        [DataMember]
        public string Comments { get; set; }

        /// <summary>
        /// Holds the IsProfileFlagged
        /// </summary>
        [DataMember]
        public bool IsProfileFlagged { get; set; }

        /// <summary>
        /// Holds the Associated Agent Name
        /// </summary>
        [DataMember]
        public string ParentAgentName { get; set; }

        /// <summary>
        /// Holds the Associated Agent Code
        /// </summary>
        [DataMember]
        public string ParentAgentCode { get; set; }

        /// <summary>
        /// Holds the Associated Agent Tax ID
        /// </summary>
        [DataMember]
        public string ParentEncryptedSSN { get; set; }

        /// <summary>
        /// Holds the Associated Agent ID
        /// </summary>
        [DataMember]
        public int ParentAgentID { get; set; }

        /// <summary>
        /// Holds the Loaned Agent Type
        /// </summary>
        [DataMember]
        public int LinkedEntityAgentTypeID { get; set; }

        /// <summary>
        /// Holds the FFM ID
        /// </summary>
        [DataMember]
        public string FFMID { get; set; }

        /// <summary>
        /// Holds the Term Due Date
        /// </summary>
        [DataMember]
        public Nullable<DateTime> TermDueDate { get; set; }
        #endregion
    }
}
