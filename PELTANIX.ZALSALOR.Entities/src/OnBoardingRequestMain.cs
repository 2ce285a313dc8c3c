/*
 * Holds the state of one onboarding invitation as a flat data contract. It covers request
 * identifiers, invitee and recipient roles, carrier, arrangement and product authority, advances,
 * personal and agency details, corporation data, wizard page navigation, contract and fee data,
 * e-signature status and forty generic string slots. Every property is an auto-property marked
 * DataMember, and the class carries a DataContract with a fixed name and namespace, so each member
 * is serialized under its own property name inside that namespace. No member has logic or
 * validation, and unset members keep their type defaults.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;
 
namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Represents a class for on Boarding request main entity, with fields.
    /// 1. RequestID:- ID of the request made for onboarding process.
    /// 2. UniqueID :- Unique Identification number for the request made for onboarding process
    /// 3. RecipientRoleName:-Recipient role Name.
    /// 4. RecipientRoleID:- Recipient role ID.
    /// 5. RecipientEmailID: - RecipientEmailID.
    /// 6. CarrierID:-ID of the carrier to which Invitation is send. 
    /// 7. InviteeID:- ID of the Invitee details based on which the invitation was produced.
    /// 8. RAID:- the ID of the details of Representative RA or the recipient of the Invitation Email.
    /// 9. Source:- Source field indicates where the Invitation is link or created.
    ///		Carrier :- Name of the carrier
    ///		ProductAuthorityName :- Name of Product Authority
    ///		RARoleID :- Role of the RA
    /// </summary>
    [DataContract(Name = "OnBoardingRequestMain", Namespace = "http://www.ecssi.org"), CustomAttribute("OnBoardingRequestMain", "OnBoardingRequestMain")]
    public class OnBoardingRequestMain : BaseEntity
    {
        #region Data Elements
        /// <summary>
        /// None of these DataMember attributes sets Order, so a DataContractSerializer writes
        /// BaseEntity members first and then this class's members alphabetically. RequestID
        /// defaults to 0 and UniqueID to null, so a new instance has neither until one is assigned.
        /// </summary>
        [DataMember]
        public int RequestID { get; set; }

        [DataMember]
        public string UniqueID { get; set; }

        /// <summary>
        /// Invitee channel, invitee role and recipient role each come as an int ID paired with a
        /// name string. Nothing in the class keeps a pair consistent, so setting the ID leaves the
        /// name unchanged and the reverse.
        /// </summary>
        [DataMember]
        public int InviteeChannelID { get; set; }
        [DataMember]
        public string InviteeChannelName { get; set; }
        [DataMember]
        public string InviteeRoleName { get; set; }
        [DataMember]
        public int InviteeRoleID { get; set; }

        [DataMember]
        public int RecipientRoleID { get; set; }
        [DataMember]
        public string RecipientRoleName { get; set; }

        /// <summary>
        /// Carrier holds a name and CarrierID holds the key. Both serialize independently, so a
        /// receiver may get one without the other.
        /// </summary>
        [DataMember]
        public string Carrier { get; set; }
        [DataMember]
        public int CarrierID { get; set; }

        /// <summary>
        /// Several arrangement IDs exist for different parties: ArrangementID here,
        /// InviteeArrangementID and RAArrangementID below, and PrincipalAgentArrangementID in the
        /// overview region. Each is a plain int that defaults to 0.
        /// </summary>
        [DataMember]
        public int ArrangementID { get; set; }
        [DataMember]
        public string ArrangementCode { get; set; }

        [DataMember]
        public int ProductAuthorityID { get; set; }
        [DataMember]
        public string ProductAuthorityName { get; set; }

        [DataMember]
        public int InviteeID { get; set; }
        [DataMember]
        public int InviteeArrangementID { get; set; }
        [DataMember]
        public int RAID { get; set; }
        [DataMember]
        public int RAArrangementID { get; set; }

        #region Role of RA
        [DataMember]
        public int RARoleID { get; set; }
        #endregion Role of RA

        #region Advances
        /// <summary>
        /// GiveAdvance is typed int rather than bool, so it can carry any integer, not only two
        /// states. The same holds for the other int flags such as IsExistingAgent, IsDirectSolicit,
        /// IsProfileCompleted, IsActiviated, IsInviteeSalesRep and IsLicenseAvailable.
        /// </summary>
        [DataMember]
        public int GiveAdvance { get; set; }

        /// <summary>
        /// The LookUp attribute ties AdvanceTypeID to the ADVANCETYPE category with ShowChildItems
        /// set to "0". The text member AdvanceType further down is stored separately, and this
        /// class does not fill it from the ID.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "ADVANCETYPE", ShowChildItems = "0")]
        public int AdvanceTypeID { get; set; } 
        #endregion Advances

        #region Email Details
        [DataMember]
        public string RecipientEmailID { get; set; }

        [DataMember]
        public string EmailBody { get; set; }

        [DataMember]
        public string EmailSubject { get; set; }
        #endregion Email Details

        #region Personal Details of RA

        /// <summary>
        /// RAFullName is stored alongside RAFirstName and RALastName, and this class does not build
        /// it from them, so the three can disagree.
        /// </summary>
        [DataMember]
        public string RAFirstName { get; set; }

        [DataMember]
        public string RALastName { get; set; }
        
        [DataMember]
        public string RAFullName { get; set; }

        [DataMember]  
        public string RAAddress1 { get; set; }

        [DataMember]
        public string RAAddress2 { get; set; }

        [DataMember]
        public string RACity { get; set; }

        [DataMember]
        public string RAState { get; set; }

        /// <summary>
        /// PaidNnonPaidID is tagged with the IC_PAID lookup category, and its text form sits in
        /// PaidNnonPaid right below. The two are set independently.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "IC_PAID", ShowChildItems = "0")]
        public int PaidNnonPaidID { get; set; }

        [DataMember]
        public string PaidNnonPaid { get; set; }
        #endregion Personal Details of RA

        #region Agency Details
        //Agency Page Properties
        [DataMember]
        public string AgentSSN { get; set; }

        [DataMember]
        public string AgentFirstName { get; set; }

        [DataMember]
        public string AgentLastName { get; set; }

        /// <summary>
        /// AssignCommission is an int, so it is not limited to a yes or no value.
        /// </summary>
        [DataMember]
        public int AssignCommission { get; set; }
        #endregion Agency Details

        #region Corporation Details
        //Corporation Page Properties
        [DataMember]
        public string CorpTin { get; set; }

        [DataMember]
        public string CorpName { get; set; }

        [DataMember]
        public int IsDirectSolicit { get; set; }

        /// <summary>
        /// BusinessTypeID uses the CORPORATION TYPE lookup category. BusinessType further down
        /// holds a string form that this class does not derive from the ID.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "CORPORATION TYPE", ShowChildItems = "0")]
        public int BusinessTypeID { get; set; }
        #endregion Corporation Details

        [DataMember]
        public int IsExistingAgent { get; set; }

        [DataMember]
        public int InviteeUserID { get; set; }

        #region AFFILIATION WIZARD VARIABLES

        /// <summary>
        /// AgentID and CorpID are separate from InviteeID and RAID above, and each defaults to 0
        /// until assigned.
        /// </summary>
        [DataMember]
        public int AgentID { get; set; }
        [DataMember]
        public int CorpID { get; set; }

        #region Personal Details of candidate Extra

        [DataMember]
        public string RABusinessEmail { get; set; }

        [DataMember]
        public string RABusinessPhone { get; set; }
        #endregion Personal Details of candidate Extra
        #endregion AFFILIATION WIZARD VARIABLES


        #region Affiliation invite

        [DataMember]
        public int IsProfileCompleted { get; set; }

        /// <summary>
        /// PreviousPage, CurrentPage and NextPage are plain strings. The class only stores them and
        /// does not check that they form a valid sequence.
        /// </summary>
        [DataMember]
        public string PreviousPage { get; set; }

        [DataMember]
        public string CurrentPage { get; set; }

        [DataMember]
        public string NextPage { get; set; }

        [DataMember]
        public bool IsStartProcess { get; set; }

        /// <summary>
        /// StartDate, EndDate and InvitationSentDate are nullable, so an unset value serializes as
        /// nil rather than as a default date.
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public DateTime? InvitationSentDate { get; set; }


        [DataMember]
        public string ContractName { get; set; }

        [DataMember]
        public int TransactionID { get; set; }

        /// <summary>
        /// AgentPDBAttempts and CorpPDBAttempts are plain int counters. This class neither
        /// increments nor caps them.
        /// </summary>
        [DataMember]
        public int AgentPDBAttempts { get; set; }

        [DataMember]
        public int CorpPDBAttempts { get; set; }

        [DataMember]
        public bool AgentResponse { get; set; }

        /// <summary>
        /// TypeOfError uses the ErrorType enum, so an unset member holds that enum's zero value.
        /// </summary>
        [DataMember]
        public ErrorType TypeOfError { get; set; }

        /// <summary>
        /// ContractNameID and ContractNumberID use LookUpSourceKey rather than CategoryName.
        /// ContractNumberID sets ShowChildItems to "1", while the other lookups here set "0" or, as
        /// ContractNameID does, leave it unset.
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "Contract Name")]
        public int ContractNameID { get; set; }

        [DataMember]
        [LookUp(LookUpSourceKey = "Contract Number", ShowChildItems = "1")]
        public int ContractNumberID { get; set; }

        [DataMember]
        public string LinkToContract { get; set; }

        [DataMember]
        public bool SalesAgreementAcceptance { get; set; }

        [DataMember]
        public int BackgroundRequestID { get; set; }

        /// <summary>
        /// DebitBalance and ApptFeeAmount are non-nullable decimals. An unset amount therefore
        /// reads and serializes as 0 and cannot be told apart from a real zero.
        /// </summary>
        [DataMember]
        public decimal DebitBalance { get; set; }

        [DataMember]
        public string RoleType { get; set; }

        [DataMember]
        public string CorpTermReason { get; set; }

        [DataMember]
        public string AgentTermReason { get; set; }

        [DataMember]
        public int ProductAuthorityTypeID { get; set; }

        [DataMember]
        public string ProductAuthorityType { get; set; }

        [DataMember]
        public string AdvanceType { get; set; }

        [DataMember]
        public bool IsSmallGroupExists { get; set; }

        [DataMember]
        public int ApptApproverID { get; set; }

        [DataMember]
        public bool IsApprovalTransactionReqd { get; set; }

        [DataMember]
        public bool IsFeePaid { get; set; }

        [DataMember]
        public decimal ApptFeeAmount { get; set; }

        [DataMember]
        public string AgentCode { get; set; }

        [DataMember]
        public string CorpAgentCode { get; set; }

        [DataMember]
        public string BusinessType { get; set; }

        [DataMember]
        public bool IsPDBResponseReceived { get; set; }

        [DataMember]
        public int InvitationConfigID { get; set; }

        [DataMember]
        public string ApplicationPDFFileName { get; set; }

        [DataMember]
        public bool IsBackgroundReview { get; set; }

        [DataMember]
        public int SelectedChannel { get; set; }

        /// <summary>
        /// SelectedRequests is one string rather than a collection, and this class does not parse
        /// it.
        /// </summary>
        [DataMember]
        public string SelectedRequests { get; set; }
        #endregion Affiliation invite

        #region INVITES INFO

        [DataMember]
        public int BlockOfBusinessCode { get; set; }

        [DataMember]
        public string BlockOfBusinessName { get; set; }

        [DataMember]
        public int SubChannelID { get; set; }

        [DataMember]
        public string SubChannelName { get; set; }

        [DataMember]
        public string ExternalAgentCode { get; set; }

        [DataMember]
        public string CreditCardToken { get; set; }

        /// <summary>
        /// SalesTeamMemberID is the only nullable int in the class, so a missing team member is
        /// null rather than 0. SalesTeamMemberName is a separate string.
        /// </summary>
        [DataMember]
        public int? SalesTeamMemberID { get; set; }

        [DataMember]
        public string SalesTeamMemberName { get; set; }

        /// <summary>
        /// CompletionDate is a non-nullable DateTime, unlike the dates in the affiliation section.
        /// A request with no completion still carries DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime CompletionDate { get; set; }

        #endregion INVITES INFO

        #region AFFILIATION OVER VIEW

        [DataMember]
        public int PrincipalAgentArrangementID { get; set; }

        [DataMember]
        public string WelcomePageContent { get; set; }

        /// <summary>
        /// IsAgency is a true bool and is not linked to AgencyNPN or NPN, which are plain strings
        /// set on their own.
        /// </summary>
        [DataMember]
        public bool IsAgency { get; set; }

        [DataMember]
        public string NPN { get; set; }

        [DataMember]
        public string AgencyNPN { get; set; }

        [DataMember]
        public string Payee { get; set; }

        [DataMember]
        public bool IsCorpDemographicsCompleted { get; set; }

        [DataMember]
        public bool IsAgentDemographicsCompleted { get; set; }

        [DataMember]
        public string AuthenticationCode { get; set; }

        [DataMember]
        public string Source { get; set; }

        [DataMember]
        public int FieldOfficeID { get; set; }

        [DataMember]
        public int IsActiviated { get; set; }

        [DataMember]
        public int ScheduleID { get; set; }

        [DataMember]
        public int IsInviteeSalesRep { get; set; }

        [DataMember]
        public string ESignatureEnvelopeID { get; set; }

        [DataMember]
        public string DistributionCode { get; set; }

        [DataMember]
        public string PageTitle { get; set; }

        [DataMember]
        public int PrincipalAgentRoleID { get; set; }

        [DataMember]
        public int PrincipalAgentRoleLevel { get; set; }

        [DataMember]
        public int RecipientRoleLevel { get; set; }

        [DataMember]
        public int InitiatedByEntityID { get; set; }

        [DataMember]
        public int InitiatedByEntityTypeID { get; set; }

        [DataMember]
        public string GridHelpText { get; set; }
        #endregion AFFILIATION OVER VIEW

        #region ONBORADING SUMMARY
        /// <summary>
        /// ISAPPOINTMENTFEEPAID and IsFeePaid are two distinct bool members, and the class does not
        /// keep them equal.
        /// </summary>
        [DataMember]
        public bool ISAPPOINTMENTFEEPAID { get; set; }

        #endregion ONBORADING SUMMARY

        #region OLD E SIGN FIELDS

        /// <summary>
        /// The e-signature members keep the status three ways side by side: an int ID, a text
        /// status and a status code. ESignatureEnvelopeID in the overview region is a further
        /// separate string.
        /// </summary>
        [DataMember]
        public string ESignToken { get; set; }

        [DataMember]
        public int AgentPDBRequestID { get; set; }

        [DataMember]
        public int AgencyPDBRequestID { get; set; }

        [DataMember]
        public string RoutingOrder { get; set; }

        [DataMember]
        public int ESignStatusID { get; set; }

        [DataMember]
        public string ESignStatus { get; set; }

        [DataMember]
        public string ESignStatusCode { get; set; }
        #endregion OLD E SIGN FIELDS

        #region dev 2106
        /// <summary>
        /// Field1 through Field40 are generic string slots with no type or validation. Their
        /// meaning is fixed only by the code that fills and reads them. Renaming any of them
        /// changes its serialized name, which other parties of the contract match on.
        /// </summary>
        [DataMember]
        public string Field1 { get; set; }
        [DataMember]
        public string Field2 { get; set; }
        [DataMember]
        public string Field3 { get; set; }
        [DataMember]
        public string Field4 { get; set; }
        [DataMember]
        public string Field5 { get; set; }
        [DataMember]
        public string Field6 { get; set; }
        [DataMember]
        public string Field7 { get; set; }
        [DataMember]
        public string Field8 { get; set; }
        [DataMember]
        public string Field9 { get; set; }
        [DataMember]
        public string Field10 { get; set; }

        [DataMember]
        public string Field11 { get; set; }
        [DataMember]
        public string Field12 { get; set; }
        [DataMember]
        public string Field13 { get; set; }
        [DataMember]
        public string Field14 { get; set; }
        [DataMember]
        public string Field15 { get; set; }
        [DataMember]
        public string Field16 { get; set; }
        [DataMember]
        public string Field17 { get; set; }
        [DataMember]
        public string Field18 { get; set; }
        [DataMember]
        public string Field19 { get; set; }

        [DataMember]
        public string Field20 { get; set; }
        [DataMember]
        public string Field21 { get; set; }
        [DataMember]
        public string Field22 { get; set; }
        [DataMember]
        public string Field23 { get; set; }
        [DataMember]
        public string Field24 { get; set; }
        [DataMember]
        public string Field25 { get; set; }
        [DataMember]
        public string Field26 { get; set; }
        [DataMember]
        public string Field27 { get; set; }
        [DataMember]
        public string Field28 { get; set; }
        [DataMember]
        public string Field29 { get; set; }

        [DataMember]
        public string Field30 { get; set; }
        [DataMember]
        public string Field31 { get; set; }
        [DataMember]
        public string Field32 { get; set; }
        [DataMember]
        public string Field33 { get; set; }
        [DataMember]
        public string Field34 { get; set; }
        [DataMember]
        public string Field35 { get; set; }
        [DataMember]
        public string Field36 { get; set; }
        [DataMember]
        public string Field37 { get; set; }
        [DataMember]
        public string Field38 { get; set; }
        [DataMember]
        public string Field39 { get; set; }


        [DataMember]
        public string Field40 { get; set; }
        #endregion

        #region Agent license
        /// <summary>
        /// IsLicenseAvailable is an int in its own region, so it can carry values beyond two
        /// states.
        /// </summary>
        [DataMember]
        public int IsLicenseAvailable { get; set; }
        #endregion

        /// <summary>
        /// IsNavigateVal is a string despite its prefix, so it can hold any text rather than only a
        /// true or false value.
        /// </summary>
        [DataMember]
        public string IsNavigateVal { get; set; }

        #endregion Data Elements
    }
}
