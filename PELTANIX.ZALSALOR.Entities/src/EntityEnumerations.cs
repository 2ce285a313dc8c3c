/*
 * Declares the integer-backed enumerations that the entities layer shares. They cover a catalogue
 * of entity kinds with fixed numeric codes, the callback outcomes and field kinds of signing, and
 * small option sets for payments, PDB lookups, publishing, agent transfers and user provisioning.
 * Three signing-related enums carry DataContract and EnumMember attributes, so
 * DataContractSerializer exchanges them by name under one fixed namespace. The provisioning enums
 * attach text through StringValueAttribute from the common extensions library. No enum has
 * behaviour; all meaning lies in the member values that callers compare, cast or persist.
 */
namespace PELTANIX.ZALSALOR.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PELTANIX.Common.Extensions;
    /// <summary>
    /// Codes are set explicitly and are neither contiguous nor in declaration order, so the
    /// integer, not the position, identifies a kind. Changing a value changes what any stored or
    /// cast integer maps back to, and a new member needs a code not already taken unless it is
    /// meant to alias another.
    /// </summary>
    public enum EntityTypes
    {
        Adjustment = 2400,
        AdjustmentCategory = 2401,
        Affiliate = 1500,
        Agent = 500,
        AgentBeneficiary = 507,
        AgentCrossReference = 538,
        AgentContract = 504,
        AgentOnBoarding = 4600,
        AgentPayee = 522,
        AgentRole = 501,
        Appointment = 502,
        AppointmentLOA = 537,
        AgencyAffiliation = 565,
        EmploymentHistory = 566,
        Arrangement = 505,
        AssignmentOfCommission = 4900,
        Carrier = 100,
        Certification = 540,
        Channel = 1001,
        ContractTemplate = 2500,
        Customer = 300,
        Distribution = 1000,

        FieldOffice = 1400,
        Insured = 400,
        InsuredDependent = 404,
        License = 503,
        LicenseLOA = 536,
        Payee = 1300,
        Policy = 200,
        Enrollment = 250,
        Product = 700,
        ProductState = 702,
        ProductType = 650,
        Role = 1007,
        Schedule = 3000,
        ScheduleVersion = 3001,
        ScheduleDocument = 3002,
        SplitAgent = 214,
        SubChannel = 1006,
        Task = 2000,
        AdvanceTemplate = 2560,
        BonusEvent = 2300,
        AdvanceTemplateSelectionCriteria = 2562,
        ContractName = 550,
        ContractNumber = 551,
        ContractNameChannelRole = 552,
        ContractNameCarrier = 555,
        ContractNameSchedule = 556,
        ContractNameProductAuthority = 557,
        ContractNameVesting = 558,
        ContractChannelRole = 544,
        ContractSchedule = 542,
        ContractProductAuthority = 543,
        ContractVesting = 545,

        BonusGroup = 2100,
        BonusGroupSchedule = 2103,
        BonusGroupAgent = 2104,
        BonusTemplate = 2200,
        QuotaTemplate = 2202,
        AgentBackgroundInfo = 515,
        State = 2900,
        StateRenewalDate = 2901,
        StateAppointmentRule = 2907,
        StateAppointmentRuleDetail = 2908,
        StateLOA = 2902,
        StateAppointmentFee = 2903,
        StateLicenseClass = 2904,
        BonusSchedule = 2220,
        PolicyAdditionalFee = 205,
        /// <summary>
        /// Shares 1400 with FieldOffice, so the two names are the same value. A switch cannot list
        /// both as separate case labels, and ToString on 1400 returns only one of the names.
        /// </summary>
        FIELDOFFICE = 1400,
        FieldOfficeGeography = 1401,
        FieldOfficeTeam = 1402,
        FieldOfficeProduct = 1403,
        PolicyCoverage = 201,
        PolicyBillGroup = 202,
        PolicyPlan = 203,
        EntityCrossReference = 1650,
        AgentRequirement = 546,
        Note = 1100,
        Prospect = 7150,
        FacilityProvider = 7160,
        Opportunity = 7170,
        BusinessPlan = 7180,
        TransactionMapping = 3602,
        CarrierManagement = 3601,
        ArrangementHierarchyOverride = 549,
        CompanyHierarchyOverride = 1012,
        StateLicenseRule = 2905,
        EventDefinition = 9101,
        PaymentAndDeduction = 1302,
        BonusQualificationRule = 2201,
        Training = 2909,
        TrainingDetail = 2910,
        RecursionANDRepayment = 1306,
        Vendor = 2911,
        VendorCourse = 2912,
        CarrierFileSchedule = 107,
        AffiliateCrossReference = 1502,
        AgentOffice = 561,
        /// <summary>
        /// Equal to CarrierManagement at 3601, so a comparison against either name also matches the
        /// other, and Enum.Parse of either name yields the same value.
        /// </summary>
        DepositReconciliation = 3601,
        ProductItem = 704,
        StateLicenseRuleDetail = 2928,
        CommissionCap = 9102,
        CommissionCapDetail = 9103,
        AccountTransactionMappingDetail = 1308,
        AccountType = 1307,
        ProductAuthority = 2600,
        ProductAuthorityProduct = 2601,
        ProductAuthorityProductItem = 2602,
        ReplaceContractTemplate = 9104,
        ReplaceArrangement = 9105,
        DocumentRepository = 3700,
        DocumentRepositoryCategory = 3701,
        DocumentRepositorySubCategory = 3702,
        EntityRequest = 1950,
        PreOBRequest = 4700,
        DocumentRepositoryCategoryFor7x = 3703,
        DocumentRepositorySubCategoryFor7x = 3704,
        StateServicesHold = 2929,
        StateLicenseAppointmentCheck = 2930,
        LicenseAppointmentCheck = 1019,
        CommissionParameter = 9106,
        CommissionParameterRule = 9107,
        ProfessionalDesignation = 1013,
        Announcements = 1017,
        ALERTS = 1018,
        PayeePaymentDetails = 1305,
        CarrierGroup = 103,
        ProductTypeItem = 651,
        ProductItemParameter = 707,
        PayeeGarnishment = 1304,
        PayeeBeneficiary = 1303,
        DistributionLicense = 1008,
        DistributionAppointment = 1010,
        PayeeInterest = 1301,
        ArrangementSplit = 553,
        CarrierGroupCarrier = 106,
        AgentBankTransaction = 506,
        PolicyproductItem = 215,
        AppointmentRenewalCriteria = 1020,
        AgentCompanyBusinessUnit = 583,
        CompanyBusinessUnit = 1021,
        SubscriberCount = 206,
        EnrollmentProductItem = 252
    }
    /// <summary>
    /// With DataContract on an enum, DataContractSerializer writes and reads only the members
    /// marked EnumMember, using their names. A new member therefore needs the attribute to be
    /// serialized, and the namespace must match whatever the other side of the contract expects.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example")]
    public enum CallBackStatusType
    {
        [EnumMember]
        OnSigningComplete = 0,
        [EnumMember]
        OnViewingComplete = 1,
        [EnumMember]
        OnCancel = 2,
        [EnumMember]
        OnDecline = 3,
        [EnumMember]
        OnSessionTimeout = 4,
        [EnumMember]
        OnTTLExpired = 5,
        [EnumMember]
        OnIdCheckFailed = 6,
        [EnumMember]
        OnAccessCodeFailed = 7,
        [EnumMember]
        OnException = 8,
        /// <summary>
        /// None is 9, not 0, so default(CallBackStatusType) and any unset field of this type read
        /// as OnSigningComplete rather than None.
        /// </summary>
        [EnumMember]
        None = 9
    }
    /// <summary>
    /// Follows the same contract namespace and EnumMember rule as CallBackStatusType. Values run
    /// from 0 to 15 without gaps, so InitialHere is the default.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example")]
    public enum SignType
    {
        [EnumMember]
        InitialHere = 0,
        [EnumMember]
        SignHere = 1,
        [EnumMember]
        FullName = 2,
        [EnumMember]
        FirstName = 3,
        [EnumMember]
        LastName = 4,
        [EnumMember]
        EmailAddress = 5,
        [EnumMember]
        Company = 6,
        [EnumMember]
        Title = 7,
        [EnumMember]
        DateSigned = 8,
        [EnumMember]
        InitialHereOptional = 9,
        [EnumMember]
        EnvelopeID = 10,
        [EnumMember]
        Custom = 11,
        [EnumMember]
        SignerAttachment = 12,
        [EnumMember]
        SignHereOptional = 13,
        [EnumMember]
        Approve = 14,
        [EnumMember]
        Decline = 15,
    }
    /// <summary>
    /// Static is 0, so an element whose type was never set counts as Static.
    /// </summary>
    public enum ElementTypes
    {
        Static = 0,
        Transaction = 1,
        VariesByEntity = 2
    }
    public enum FromWhere
    {
        AdditionalAppointmentRequest = 0,
        MakePayment = 1,
        DebitBalance = 2,
        AppointmentPayment = 3
    }

    /// <summary>
    /// Default is 0, so a response value that was never assigned reads as Default rather than as
    /// any of the failure outcomes listed after it.
    /// </summary>
    public enum PDBResponses
    {
        Default = 0,
        ServerIsDown = 1,
        SSNLastNameNotFound = 2,
        TINNotFound = 3,
        UserNotAuthenticated = 4,
        NPNNotFound = 5,
        NoLicenseInfo = 6
    }

    /// <summary>
    /// UnPublish is 0 and is therefore the default value of PublishOption.
    /// </summary>
    public enum PublishOption
    {
        UnPublish = 0,
        Publish = 1,
        PartiallyPublish = 2,
    }

    /// <summary>
    /// Serialized under the same contract namespace as the other signing enums. None is 12, so
    /// default(CustomSignType) is Text, not None.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example")]
    public enum CustomSignType
    {
        [EnumMember]
        Text = 0,
        [EnumMember]
        Checkbox = 1,
        [EnumMember]
        Radio = 2,
        [EnumMember]
        List = 3,
        [EnumMember]
        Date = 4,
        [EnumMember]
        Number = 5,
        [EnumMember]
        SSN = 6,
        [EnumMember]
        ZIP5 = 7,
        [EnumMember]
        ZIP5DASH4 = 8,
        [EnumMember]
        Email = 9,
        [EnumMember]
        Note = 10,
        [EnumMember]
        Formula = 11,
        [EnumMember]
        None = 12,
    }
    /// <summary>
    /// Numbering starts at 1, so default(TransferOption), the value 0, matches no named member, and
    /// Enum.IsDefined returns false for it.
    /// </summary>
    public enum TransferOption
    {
        ManageSplitcases = 1,
        AddAgent = 2,
        EndAgent = 3,
        ReplaceAgent = 4
    }
    /// <summary>
    /// Each member carries a StringValueAttribute whose text equals its name. YES is 0, so an unset
    /// value of this type reads as YES.
    /// </summary>
    public enum UserProvisioningFirstTimeRequested
    {
        [StringValueAttribute("YES")]
        YES = 0,
        [StringValueAttribute("NO")]
        NO = 1,
    }
    /// <summary>
    /// Success is 0, so default(UserProvisioningTokenCode) is Success. The attribute strings repeat
    /// the member names exactly.
    /// </summary>
    public enum UserProvisioningTokenCode
    {
        [StringValueAttribute("Success")]
        Success = 0,
        [StringValueAttribute("Failure")]
        Failure = 1,
        [StringValueAttribute("InvalidToken")]
        InvalidToken = 2,
        [StringValueAttribute("InvalidRequest")]
        InvalidRequest = 3,
    }
    /// <summary>
    /// Shares the name AdditionalAppointmentRequest at 0 with FromWhere, but the two are distinct
    /// types. Converting one to the other needs an explicit cast, and that cast keeps only the
    /// number, not the name.
    /// </summary>
    public enum PDBRequestSource
    {
        AdditionalAppointmentRequest = 0,
        OnBoarding = 1,
    }

}
