/*
 * Defines five serializable data contracts for alert data. PDBAlertsMain is a header that holds
 * only an alert identifier. The person and organization records point to an alert history row
 * through PDBAlertHistoryID, and the address and contact records point to an alert through
 * AlertID. The classes link only by these key values, not by object references, so nothing here
 * keeps the keys consistent. DataContractSerializer writes members that have no Order in
 * alphabetical order, so the order in the source does not set the wire order.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// PDB Alerts Entity Object
    /// </summary>
    [DataContract(Name = "PDBAlertsMain", Namespace = "http://contracts.example")]
    public class PDBAlertsMain : BaseEntity
    {
        #region Public Attributes

        /// <summary>
        /// This is the only member, and it is an int, so an unset AlertID reads 0.
        /// </summary>
        [DataMember]
        public int AlertID { get; set; }

        #endregion
    }

    /// <summary>
    /// PDB Alert Person Entity Object
    /// </summary>
    [DataContract(Name = "PDBAlertsPersonMain", Namespace = "http://contracts.example")]
    public class PDBAlertsPersonMain : BaseEntity
    {
        #region Public Attributes

        [DataMember]
        public int AlertPersonID { get; set; }

        /// <summary>
        /// Nothing here makes this key unique, so several person rows can carry the same
        /// PDBAlertHistoryID.
        /// </summary>
        [DataMember]
        public int PDBAlertHistoryID { get; set; }

        [DataMember]
        public string PersonKey { get; set; }

        [DataMember]
        public string TypeCode { get; set; }

        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string MailingAddress { get; set; }

        [DataMember]
        public string ResidentialAddress { get; set; }

        [DataMember]
        public string BusinessAddress { get; set; }

        [DataMember]
        public string BusinessEmail { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        public string BusinessPhone { get; set; }

        /// <summary>
        /// BirthDate and the as-of dates are nullable, so null means the date was not supplied.
        /// </summary>
        [DataMember]
        public DateTime? BirthDate { get; set; }

        [DataMember]
        public string FullName { get; set; }

        [DataMember]
        public string SurName { get; set; }

        [DataMember]
        public string GivenName { get; set; }

        [DataMember]
        public DateTime? LicenseAsOfDate { get; set; }

        [DataMember]
        public DateTime? AppointmentAsOfDate { get; set; }

        [DataMember]
        public DateTime? MailingAddressAsOfDate { get; set; }

        [DataMember]
        public DateTime? ResidentialAddressAsOfDate { get; set; }

        [DataMember]
        public DateTime? BusinessAddressAsOfDate { get; set; }

        /// <summary>
        /// AgentID is a string here and in the organization and address classes, but an int in
        /// PDBAlertsContactMain. Moving it between them needs a conversion that fails on
        /// non-numeric text.
        /// </summary>
        [DataMember]
        public string AgentID { get; set; }

        #endregion
    }

    /// <summary>
    /// PDB Alert Organization Entity Object
    /// </summary>
    [DataContract(Name = "PDBAlertsOrganizationMain", Namespace = "http://contracts.example")]
    public class PDBAlertsOrganizationMain : BaseEntity
    {
        #region Public Attributes

        [DataMember]
        public int AlertOrganizationID { get; set; }

        [DataMember]
        public int PDBAlertHistoryID { get; set; }

        [DataMember]
        public string OrganizationKey { get; set; }

        [DataMember]
        public string TypeCode { get; set; }

        [DataMember]
        public string ID { get; set; }

        /// <summary>
        /// TypeCodeFEIN and FEINID are separate strings next to TypeCode and ID, and this class
        /// does not check that any of them is filled.
        /// </summary>
        [DataMember]
        public string TypeCodeFEIN { get; set; }

        [DataMember]
        public string FEINID { get; set; }

        [DataMember]
        public string FullName { get; set; }

        [DataMember]
        public string JurisdictionID { get; set; }

        [DataMember]
        public DateTime? LicenseAsOfDate { get; set; }

        [DataMember]
        public DateTime? AppointmentAsOfDate { get; set; }

        [DataMember]
        public DateTime? MailingAddressAsOfDate { get; set; }

        [DataMember]
        public DateTime? PrincipalAddressAsOfDate { get; set; }

        [DataMember]
        public DateTime? PhysicalAddressAsOfDate { get; set; }

        [DataMember]
        public string AgentID { get; set; }

        #endregion
    }

    /// <summary>
    /// PDB Alert Address Entity Object
    /// </summary>
    [DataContract(Name = "PDBAlertsAddressMain", Namespace = "http://contracts.example")]
    public class PDBAlertsAddressMain : BaseEntity
    {
        #region Public Attributes
        
        /// <summary>
        /// Every string in this class is marked AllowHtml, so MVC model binding lets markup through
        /// for all of them.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string AddressKey { get; set; }

        [DataMember]
        [AllowHtml]
        public string LineOne { get; set; }

        [DataMember]
        [AllowHtml]
        public string LineTwo { get; set; }

        [DataMember]
        [AllowHtml]
        public string LineThree { get; set; }

        [DataMember]
        [AllowHtml]
        public string CityName { get; set; }

        [DataMember]
        [AllowHtml]
        public string StateOrProvinceCode { get; set; }

        [DataMember]
        [AllowHtml]
        public string PostalCode { get; set; }

        [DataMember]
        [AllowHtml]
        public string CountryCode { get; set; }

        [DataMember]
        [AllowHtml]
        public string AddressTypeCode { get; set; }

        [DataMember]
        [AllowHtml]
        public string NPN { get; set; }

        [DataMember]
        [AllowHtml]
        public string AgentID { get; set; }

        [DataMember]
        [AllowHtml]
        public int AlertAddressID { get; set; }

        /// <summary>
        /// AlertID matches the key of PDBAlertsMain in name and type. It is the only member of this
        /// class without AllowHtml.
        /// </summary>
        [DataMember]
        public int AlertID { get; set; }

        #endregion
    }

    /// <summary>
    /// PDB Alert Contact Entity Object
    /// </summary>
    [DataContract(Name = "PDBAlertsContactMain", Namespace = "http://contracts.example")]
    public class PDBAlertsContactMain : BaseEntity
    {
        #region Public Attributes
        
        [DataMember]
        [AllowHtml]
        public string PersonKey { get; set; }

        /// <summary>
        /// PersonContactID and AlertID are ints that default to 0. PersonKey is a string, like the
        /// key of the same name in PDBAlertsPersonMain.
        /// </summary>
        [DataMember]
        public int PersonContactID { get; set; }

        [DataMember]
        public int AlertID { get; set; }

        [DataMember]
        public int AgentID { get; set; }

        /// <summary>
        /// A DataMember without a Name uses the property name on the wire, so renaming this
        /// property changes the element that callers send and expect.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string BusinessEamil { get; set; }

        [DataMember]
        [AllowHtml]
        public string Fax { get; set; }

        [DataMember]
        [AllowHtml]
        public string BusinessPhone { get; set; }

        #endregion
    }
}
