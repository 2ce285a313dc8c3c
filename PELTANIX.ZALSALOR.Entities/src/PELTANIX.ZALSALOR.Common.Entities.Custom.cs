/*
 * Declares serializable property-bag classes for DataContractSerializer, covering user-defined
 * entity definitions, their relations, parents, pick-list items, table fields and layout groups,
 * users, security teams, STS user and provider lists, user provisioning, user preferences, role
 * mappings, and vendors with courses and course categories. Every class derives from BaseEntity,
 * carries a DataContract in one shared namespace, and marks each of its properties with
 * DataMember. No DataMember sets Order, so base-class members are written first and each class's
 * own members follow in alphabetical order, not declaration order. No DataMember sets Name either,
 * so each property's exact spelling, including its casing, is its element name on the wire.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The Name given in DataContract is the contract name that serialized data is matched against.
    /// Renaming the CLR class keeps compatibility only while this Name string stays the same.
    /// </summary>
    [DataContract(Name = "UDEEntityMain", Namespace = "http://www.contracts.example")]
    public class UDEEntityMain : BaseEntity
    {
        [DataMember]
        public int UdeEntityID { get; set; }

        [DataMember]
        public int EntityTypeID { get; set; }

        [DataMember]
        public string EntityName { get; set; }

        [DataMember]
        public string EntityCode { get; set; }

        /// <summary>
        /// This flag is an int, while IsActive and IsPublish are bools. An int member round-trips
        /// any integer, but a bool member accepts only true or false, so the two kinds of flag
        /// cannot be swapped without converting.
        /// </summary>
        [DataMember]
        public int IsParent { get; set; }

        [DataMember]
        public string DashboardMasterKeyName { get; set; }

        [DataMember]
        public string RibbonInstanceKeyName { get; set; }

        [DataMember]
        public int LookupSubcategoryID { get; set; }

        [DataMember]
        public int FieldsSubcategoryID { get; set; }

        [DataMember]
        public string PartialViewName { get; set; }

        [DataMember]
        public string BaseMDVName { get; set; }

        [DataMember]
        public string KeyIdentifier { get; set; }

        [DataMember]
        public int MenuID { get; set; }

        [DataMember]
        public int SubMenuID { get; set; }

        [DataMember]
        public string SmartZalsalorName { get; set; }

        [DataMember]
        public int LayoutTypeID { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public string TableName { get; set; }

        [DataMember]
        public string PrimaryKeyColumn { get; set; }

        [DataMember]
        public bool IsPublish { get; set; }

        [DataMember]
        public bool IsCustomEntity { get; set; }

        /// <summary>
        /// This is an int like IsParent, not a bool like IsCustomEntity.
        /// </summary>
        [DataMember]
        public int IsOneToOne { get; set; }
    }

    [DataContract(Name = "UDERelationMain", Namespace = "http://www.contracts.example")]
    public class UDERelationMain : BaseEntity
    {
        [DataMember]
        public int UDERelationID { get; set; }

        /// <summary>
        /// The lower-case 't' in this name is part of the wire name. Matching its spelling to
        /// TargetEntityTypeID would change the contract.
        /// </summary>
        [DataMember]
        public int SourceEntitytypeID { get; set; }

        [DataMember]
        public int TargetEntityTypeID { get; set; }

        [DataMember]
        public int RelationTypeID { get; set; }

        [DataMember]
        public string RelationName { get; set; }
    }


    [DataContract(Name = "UDEParentEntityMain", Namespace = "http://www.contracts.example")]
    public class UDEParentEntityMain : BaseEntity
    {
        [DataMember]
        public int UDEParentEntityID { get; set; }
        [DataMember]
        public int UDEEntityID { get; set; }
        [DataMember]
        public int ParentEntityID { get; set; }
        [DataMember]
        public string ParentEntityCode { get; set; }
        [DataMember]
        public int OpenFromID { get; set; }
        /// <summary>
        /// This spelling is the serialized element name, which differs in casing from the other ID
        /// properties.
        /// </summary>
        [DataMember]
        public string Ribbongroupid { get; set; }
        [DataMember]
        public string ParentInfo { get; set; }
    }

    /// <summary>
    /// This class has no ID property of its own. MTCategoryID, Group, Item and Code are the only
    /// identifying data it carries.
    /// </summary>
    [DataContract(Name = "UDEPickListEntityMain", Namespace = "http://www.contracts.example")]
    public class UDEPickListEntityMain : BaseEntity
    {
        [DataMember]
        public int MTCategoryID { get; set; }
        [DataMember]
        public string Group { get; set; }
        [DataMember]
        public string Item { get; set; }
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public int DisplayOrder { get; set; }
        [DataMember]
        public bool Inactive { get; set; }
        [DataMember]
        public string Description { get; set; }
    }

    /// <summary>
    /// Every int here defaults to 0 when its element is absent from a payload. Only MaxLength and
    /// Precision are nullable, so only those two can tell "not set" apart from 0.
    /// </summary>
    [DataContract(Name = "UDETableFieldMain", Namespace = "http://www.contracts.example")]
    public class UDETableFieldMain : BaseEntity
    {
        [DataMember]
        public int UDEEntityID { get; set; }

        [DataMember]
        public int TableFieldID { get; set; }

        [DataMember]
        public int SubCategoryLayoutID { get; set; }

        [DataMember]
        public int LayoutGroupID { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ParameterName { get; set; }

        [DataMember]
        public string TableName { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string ElementName { get; set; }

        [DataMember]
        public string DisplayText { get; set; }

        [DataMember]
        public string DisplayFormat { get; set; }

        [DataMember]
        public int DisplayTypeID { get; set; }

        [DataMember]
        public int DataTypeID { get; set; }

        [DataMember]
        public int DataModeID { get; set; }

        [DataMember]
        public int RowNo { get; set; }

        [DataMember]
        public int ColumnNo { get; set; }

        [DataMember]
        public int DisplayOrder { get; set; }

        /// <summary>
        /// The casing of this name, unlike DisplayOrder, is part of the wire contract.
        /// </summary>
        [DataMember]
        public int GriddisplayOrder { get; set; }

        [DataMember]
        public int BandLevel { get; set; }

        [DataMember]
        public int OperatorID { get; set; }

        [DataMember]
        public bool IsLabelAssociated { get; set; }

        [DataMember]
        public bool IsSortable { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public string SelectQuery { get; set; }

        [DataMember]
        public string StoredProcedureName { get; set; }

        [DataMember]
        public string Formula { get; set; }

        [DataMember]
        public string DefaultValue { get; set; }

        [DataMember]
        public bool ShowinGrid { get; set; }

        [DataMember]
        public bool ShowinFilter { get; set; }

        [DataMember]
        public bool ShowinCustomizeLayout { get; set; }

        [DataMember]
        public bool ShowCalendar { get; set; }

        [DataMember]
        public int ParentControlID { get; set; }

        [DataMember]
        public int TargetControlID { get; set; }

        [DataMember]
        public bool WrapText { get; set; }

        [DataMember]
        public bool Merge { get; set; }

        [DataMember]
        public int ListID { get; set; }

        [DataMember]
        public string ListName { get; set; }

        [DataMember]
        public bool IsRequired { get; set; }

        [DataMember]
        public string ValidationExpression { get; set; }

        [DataMember]
        public int FindNUseSubcategoryID { get; set; }

        [DataMember]
        public string FindAndUseDisplayFields { get; set; }

        [DataMember]
        public int ReportParameterType { get; set; }

        [DataMember]
        public string GridVisibleOptions { get; set; }

        [DataMember]
        public string GridVisibleButtons { get; set; }

        [DataMember]
        public int LayoutTabID { get; set; }

        [DataMember]
        public string CustomDisplayText { get; set; }

        [DataMember]
        public bool IsEditable { get; set; }

        [DataMember]
        public bool IsRemovable { get; set; }

        [DataMember]
        public bool IncludeInContractTemplate { get; set; }

        [DataMember]
        public int SortColOrder { get; set; }

        [DataMember]
        public string SortDirection { get; set; }

        /// <summary>
        /// IsGroupCol and IsHidden are ints, while IsSortable, IsEditable and the other flags in
        /// this class are bools.
        /// </summary>
        [DataMember]
        public int IsGroupCol { get; set; }

        [DataMember]
        public string ColSummaryType { get; set; }

        [DataMember]
        public string FieldExpression { get; set; }

        [DataMember]
        public int IsHidden { get; set; }

        [DataMember]
        public string ExpressionValue { get; set; }

        [DataMember]
        public string QueryGroupValue { get; set; }

        [DataMember]
        public int QueryGroupOrder { get; set; }

        [DataMember]
        public string QuerySortValue { get; set; }

        [DataMember]
        public int QuerySortOrder { get; set; }

        [DataMember]
        public string HelpText { get; set; }

        [DataMember]
        public bool IsSearchable { get; set; }

        /// <summary>
        /// This is null when no length was given. For example, a payload without MaxLength
        /// deserializes to null, not 0.
        /// </summary>
        [DataMember]
        public int? MaxLength { get; set; }

        [DataMember]
        public int? Precision { get; set; }

        [DataMember]
        public int DataSource { get; set; }

        [DataMember]
        public int FilterBasedOnLookupID { get; set; }

        [DataMember]
        public int FilterBasedOnDropdownID { get; set; }

        [DataMember]
        public bool IsAuditingRequired { get; set; }

        [DataMember]
        public bool IsFieldLevelSecurity { get; set; }

        [DataMember]
        public bool EncryptionRequired { get; set; }

        [DataMember]
        public string MaskFormat { get; set; }

        [DataMember]
        public string InputMask { get; set; }
    }

    /// <summary>
    /// IsActive is an int in this class, while UDEEntityMain and UDETableFieldMain declare it as a
    /// bool. Copying the value between them needs an explicit conversion.
    /// </summary>
    [DataContract(Name = "UDELayoutGroupMain", Namespace = "http://www.contracts.example")]
    public class UDELayoutGroupMain : BaseEntity
    {
        [DataMember]
        public int LayoutGroupID { get; set; }

        [DataMember]
        public int SubCategoryLayoutID { get; set; }

        [DataMember]
        public int LayoutTabID { get; set; }

        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public string GroupDescription { get; set; }

        [DataMember]
        public int DisplayOrder { get; set; }

        [DataMember]
        public int IsActive { get; set; }

        /// <summary>
        /// The rule markup is carried as an ordinary string and is not parsed here. The serializer
        /// escapes it as text content.
        /// </summary>
        [DataMember]
        public string RuleXML { get; set; }
    }

    /// <summary>
    /// This is the shared base of UserMain and OfficeUserMain. Its five members are serialized
    /// before the derived class's own members.
    /// </summary>
    [DataContract(Name = "UserBase", Namespace = "http://www.contracts.example")]
    public class UserBase : BaseEntity
    {
        [DataMember]
        public int SecUserID { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string MiddleName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        /// <summary>
        /// FullName is stored on its own and is not built from FirstName, MiddleName and LastName
        /// in this class. It holds only what a caller sets.
        /// </summary>
        [DataMember]
        public string FullName { get; set; }
    }

    /// <summary>
    /// UserMain adds login, credential, status and session data on top of the name fields in
    /// UserBase.
    /// </summary>
    [DataContract(Name = "UserMain", Namespace = "http://www.contracts.example")]
    public class UserMain : UserBase
    {
        [DataMember]
        public string Login { get; set; }

        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// Password, OldPassword, SecurityQuestion and SecurityAnswer are plain data members. They
        /// are written whenever a UserMain instance is serialized.
        /// </summary>
        [DataMember]
        public string OldPassword { get; set; }

        [DataMember]
        public string Email { get; set; }
        
        [DataMember]
        public int AuthTypeID { get; set; }

        /// <summary>
        /// LookUp is given a category name, "0" as a string for ShowChildItems, and the default
        /// value of DisplayType as SelectedValueMode.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "User Type", ShowChildItems = "0", SelectedValueMode = default(DisplayType))]
        public int UserTypeID { get; set; }

        [DataMember]
        public int IsActive { get; set; }

        [DataMember]
        public int IsRemember { get; set; }

        [DataMember]
        public int DistributionID { get; set; }

        /// <summary>
        /// This is null until a login date is assigned, so it can tell "never set" apart from
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? LastLoginDate { get; set; }

        [DataMember]
        public string SessionID { get; set; }

        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public string SignaturePath { get; set; }

        /// <summary>
        /// The same LookUp pattern used on the int UserTypeID is applied here to a string-typed
        /// property.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Suffix", ShowChildItems = "0", SelectedValueMode = default(DisplayType))]
        public string Suffix { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Title", ShowChildItems = "0", SelectedValueMode = default(DisplayType))]
        public string Title { get; set; }

        [DataMember]
        public string SecurityQuestion { get; set; }

        [DataMember]
        public string SecurityAnswer { get; set; }

        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public int GroupID { get; set; }

        [DataMember]
        public int IsPrimary { get; set; }

        [DataMember]
        public string AuthenticationCode { get; set; }
    }
    
    [DataContract(Name = "SecurityTeamMain", Namespace = "http://www.contracts.example")]
    public class SecurityTeamMain : BaseEntity
    {
        [DataMember]
        public int TeamID { get; set; }

        [DataMember]
        public string TeamName { get; set; }

    }

    /// <summary>
    /// STSUserList is a list of STS.Entities.STSUser. It stays null unless it is assigned or
    /// present in the payload.
    /// </summary>
    [DataContract(Name = "STSUsersMain", Namespace = "http://www.contracts.example")]
    public class STSUsersMain : BaseEntity
    {
        [DataMember]
        public List<STS.Entities.STSUser> STSUserList { get; set; }

        /// <summary>
        /// The token GUID is kept as a string, not a Guid, so its format is not checked on
        /// deserialization. The same name and type appear in UserProvisioningTokenMain and
        /// UserProvisioningDetailMain.
        /// </summary>
        [DataMember]
        public string UserProvisioningTokenGUID { get; set; }

        [DataMember]
        public string EmailBody { get; set; }

        [DataMember]
        public string EmailSubject { get; set; }

    }

    [DataContract(Name = "STSProvidersMain", Namespace = "http://www.contracts.example")]
    public class STSProvidersMain : BaseEntity
    {
        /// <summary>
        /// This list of STS.Entities.Provider is the only member this class adds to BaseEntity.
        /// </summary>
        [DataMember]
        public List<STS.Entities.Provider> STSProviderList { get; set; }

    }

    /// <summary>
    /// OfficeUserMain derives from UserBase, not UserMain, and declares its own Login, Password,
    /// UserTypeID, Email, GroupID and IsActive. Because of that, an instance of one type cannot
    /// stand in for the other, and values move between them only by copying.
    /// </summary>
    [DataContract(Name = "OfficeUserMain", Namespace = "http://www.contracts.example")]
    public class OfficeUserMain : UserBase
    {
        [DataMember]
        public int FieldOfficeID { get; set; }

        [DataMember]
        public string Login { get; set; }

        /// <summary>
        /// EncryptedLogin is a separate string member next to Login. Nothing in this class derives
        /// one from the other.
        /// </summary>
        [DataMember]
        public string EncryptedLogin { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        [LookUp(CategoryName = "User Type", ShowChildItems = "0", SelectedValueMode = default(DisplayType))]
        public int UserTypeID { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public int GroupID { get; set; }

        [DataMember]
        public int IsActive { get; set; }
    }


    [DataContract(Name = "UserPreferenceMain", Namespace = "http://www.contracts.example")]
    [Custom("UserPreferenceMain", "UserPreferenceMain")]
    public class UserPreferenceMain : BaseEntity
    {
        [DataMember]
        public int UserPreferenceID { get; set; }

        [DataMember]
        public int RoleID { get; set; }

        [DataMember]
        public string Property { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public int MessageAlertID { get; set; }

        /// <summary>
        /// In ASP.NET MVC model binding, AllowHtml exempts this property from request validation,
        /// so posted markup reaches it. String properties without the attribute are still
        /// validated.
        /// </summary>
        [DataMember]
        [System.Web.Mvc.AllowHtml]
        public string ScreenName { get; set; }

        [DataMember]
        [System.Web.Mvc.AllowHtml]
        public string DisplayText { get; set; }

        /// <summary>
        /// DoNotShow is a bool, while the IDs in this class are ints that default to 0 when absent.
        /// </summary>
        [DataMember]
        public bool DoNotShow { get; set; }      
    }

    [DataContract(Name = "UserProvisioningTokenMain", Namespace = "http://www.contracts.example")]
    [Custom("UserProvisioningTokenMain", "UserProvisioningTokenMain")]
    public class UserProvisioningTokenMain : BaseEntity
    {
        [DataMember]
        public string UserProvisioningTokenGUID { get; set; }

        /// <summary>
        /// The upper-case name is the serialized element name, so it must match the payload
        /// exactly.
        /// </summary>
        [DataMember]
        public string INPUTKEY { get; set; }

        [DataMember]
        public string TokenValue { get; set; }

        /// <summary>
        /// IsUsedOnce is an int, while IsTokenRequestedFirstTime below is a string. Any text
        /// round-trips through that string, not just a true/false value.
        /// </summary>
        [DataMember]
        public int IsUsedOnce { get; set; }

        [DataMember]
        public string FromWhere { get; set; }

        [DataMember]
        public string IsTokenRequestedFirstTime { get; set; }

    }

    [DataContract(Name = "UserProvisioningMain", Namespace = "http://www.contracts.example")]
    public class UserProvisioningMain : BaseEntity
    {
        [DataMember]
        public int UserProvisioningID { get; set; }

        /// <summary>
        /// ISProcessed is spelled with this casing in both UserProvisioningMain and
        /// UserProvisioningDetailMain, and both are bools.
        /// </summary>
        [DataMember]
        public bool ISProcessed { get; set; }

        [DataMember]
        public string ProvisioningType { get; set; }

        [DataMember]
        public int ProviderID { get; set; }
    }

    [DataContract(Name = "UserProvisioningDetailMain", Namespace = "http://www.contracts.example")]
    public class UserProvisioningDetailMain : BaseEntity
    {
        [DataMember]
        public int UserProvisioningDetailID { get; set; }

        /// <summary>
        /// This shares its name and type with UserProvisioningMain.UserProvisioningID. No link
        /// between the two classes is enforced here.
        /// </summary>
        [DataMember]
        public int UserProvisioningID { get; set; }

        [DataMember]
        public string AgentCode { get; set; }

        [DataMember]
        public bool ISProcessed { get; set; }

        [DataMember]
        public string ProcessStatus { get; set; }

        [DataMember]
        public string ProcessStatusMessage { get; set; }

        [DataMember]
        public string UserProvisioningTokenGUID { get; set; }

        [DataMember]
        public string AgentEmailID { get; set; }
    }

    [DataContract(Name = "UserRoleMappingMain", Namespace = "http://www.contracts.example")]
    [Custom("UserRoleMappingMain", "UserRoleMappingMain")]
    public class UserRoleMappingMain : BaseEntity
    {
        /// <summary>
        /// These -1 values apply only to objects created with new. DataContractSerializer does not
        /// run constructors, so a deserialized instance whose payload lacks ChannelID gets 0, not
        /// -1.
        /// </summary>
        public UserRoleMappingMain()
        {
            ChannelID = -1;
            RoleID = -1;
        }

        [DataMember]
        public int UserRoleMappingID { get; set; }

        [DataMember]
        public int ChannelID { get; set; }

        [DataMember]
        public int RoleID { get; set; }

        /// <summary>
        /// ContractStatusID and AgentStatusID are both ints tagged with LookUp and the default
        /// value of DisplayType, like UserTypeID in UserMain.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Contract Status", ShowChildItems = "0", SelectedValueMode = default(DisplayType))]
        public int ContractStatusID { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Agent Status", ShowChildItems = "0", SelectedValueMode = default(DisplayType))]
        public int AgentStatusID { get; set; }

        [DataMember]
        public int UserGroupID { get; set; }
    }

    [DataContract(Name = "VendorMain", Namespace = "http://www.contracts.example")]
    public class VendorMain : BaseEntity
    {
        [DataMember]
        public int VendorID { get; set; }

        [DataMember]
        public string VendorName { get; set; }

        /// <summary>
        /// The URL is a free string, and this class does no format check on it.
        /// </summary>
        [DataMember]
        public string WebsiteUrl { get; set; }

    }
    
    [DataContract(Name = "VendorCourseMain", Namespace = "http://www.contracts.example")]
    public class VendorCourseMain : BaseEntity
    {
        [DataMember]
        public int VendorCourseID { get; set; }

        [DataMember]
        public string State { get; set; }

        /// <summary>
        /// The course points to its vendor through the string VendorCode, not through the int
        /// VendorID of VendorMain.
        /// </summary>
        [DataMember]
        public string VendorCode { get; set; }

        [DataMember]
        public int CourseCategoryID { get; set; }       

        /// <summary>
        /// Nullable&lt;DateTime&gt; is the same type as DateTime?. A course without a start or end
        /// date carries null here.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> StartDate { get; set; }

        [DataMember]
        public Nullable<DateTime> EndDate { get; set; }

    }

    [DataContract(Name = "CourseCategoryMain", Namespace = "http://www.contracts.example")]
    public class CourseCategoryMain : BaseEntity
    {
        [DataMember]
        public int CourseCategoryID { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string CategoryCode { get; set; }

        [DataMember]
        public string CategoryName { get; set; }
      
        /// <summary>
        /// IsActive is a bool here, as in UDEEntityMain, but an int in UDELayoutGroupMain, UserMain
        /// and OfficeUserMain.
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

    }
}
