/*
 * Declares plain data-transfer entities that derive from BaseEntity and hold no logic beyond one
 * constructor. They cover HTML-to-PDF conversion settings, an insured party, a related-policy row,
 * a customer invoice row and per-customer bill counts. Every property is a DataMember, so all of
 * them travel when an instance goes through the data contract serializer. Callers fill and read
 * the properties directly. InsuredMain extends InsuredBase, so a serialized InsuredMain carries
 * the base identity fields too.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Web.Mvc;
using System.Xml.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    #region Html To Pdf Converter
    /// <summary>
    /// This class uses DataContractAttribute with no Name, so its contract name comes from the
    /// class name. The other entities here set Name explicitly.
    /// </summary>
    [DataContractAttribute(Namespace = "http://www.contracts.example")]
    [Custom("Html to Pdf Converter Main", "DocumentConverterMain")]
    public class HtmlToPdfConverterMain : BaseEntity
    {
        /// <summary>
        /// Fixes the starting state before a caller fills the object. ShowFooter and FitWidth begin
        /// as true, and HtmlToConvert begins as an empty string. Every other member keeps its type
        /// default: ints are 0, unset strings are null, and InputParameters and
        /// ExternalPdfFileLocaltion are null.
        /// </summary>
        public HtmlToPdfConverterMain()
        {
            this.ShowHeader = false;
            this.ShowFooter = true;
            this.JavaScriptEnabled = false;
            this.IsSinglePageDocument = false;
            this.IsAuthenticationRequired = false;
            // This is an empty string rather than null, so code can read or append to
            // HtmlToConvert on a fresh instance without a null check.
            this.HtmlToConvert = "";
            this.AttachExternalPdf = false;
            // FitWidth starts as true, but FitHeight and AutoSizePdfPage are not set and so begin
            // false.
            this.FitWidth = true;
        }

        [DataMember()]
        public string DocumentTemplateName { get; set; }

        [DataMember()]
        public string DocConverterURL { get; set; }

        /// <summary>
        /// The constructor does not create this dictionary, so a caller must assign one before
        /// adding parameters.
        /// </summary>
        [DataMember()]
        public IDictionary<string, string> InputParameters { get; set; }

        [DataMember()]
        public string URLForStyleReference { get; set; }

        [DataMember()]
        public bool ShowHeader { get; set; }

        [DataMember()]
        public string HeaderString { get; set; }

        [DataMember()]
        public bool ShowFooter { get; set; }

        [DataMember()]
        public string FooterString { get; set; }

        /// <summary>
        /// The size members are never set by the constructor, so any size the caller does not
        /// assign stays 0. This entity defines no unit for them.
        /// </summary>
        [DataMember()]
        public int PageWidth { get; set; }

        [DataMember()]
        public int HeaderHeight { get; set; }

        [DataMember()]
        public int HeaderWidth { get; set; }

        [DataMember()]
        public int FooterHeight { get; set; }

        [DataMember()]
        public int FooterWidth { get; set; }

        [DataMember()]
        public bool FitWidth { get; set; }

        [DataMember()]
        public bool FitHeight { get; set; }

        [DataMember()]
        public bool AutoSizePdfPage { get; set; }

        [DataMember()]
        public bool EmbedFonts { get; set; }

        [DataMember()]
        public bool JavaScriptEnabled { get; set; }

        [DataMember()]
        public bool IsSinglePageDocument { get; set; }

        [DataMember()]
        public string GeneratedFileName { get; set; }

        [DataMember()]
        public string FileGenerationPath { get; set; }

        [DataMember()]
        public bool IsAuthenticationRequired { get; set; }

        [DataMember()]
        public string HtmlToConvert { get; set; }

        [DataMember()]
        public string LoginID { get; set; }

        [DataMember()]
        public string Password { get; set; }

        [DataMember()]
        public string HostName { get; set; }

        /// <summary>
        /// PortNumber is an int and so defaults to 0, not to any particular port.
        /// </summary>
        [DataMember()]
        public int PortNumber { get; set; }

        [DataMember()]
        public string ProxyServerUserName { get; set; }

        [DataMember()]
        public string ProxyServerPassword { get; set; }

        /// <summary>
        /// Setting AttachExternalPdf to true does not create ExternalPdfFileLocaltion, and nothing
        /// here checks the two against each other.
        /// </summary>
        [DataMember()]
        public bool AttachExternalPdf { get; set; }

        /// <summary>
        /// This list stays null until assigned. The entity neither creates nor checks the paths in
        /// it.
        /// </summary>
        [DataMember()]
        public List<string> ExternalPdfFileLocaltion { get; set; }

        [DataMember()]
        public bool DrawFooterLine { get; set; }

        [DataMember()]
        public bool DrawHeaderLine { get; set; }

        [DataMember()]
        public bool ReturnFileStream { get; set; }

        /// <summary>
        /// The entity neither creates nor disposes this stream, so whoever assigns FileStrem owns
        /// its lifetime. ReturnFileStream is a separate flag, and nothing here ties the two
        /// together.
        /// </summary>
        [DataMember()]
        public MemoryStream FileStrem { get; set; }
    }
    #endregion Html To Pdf Converter

    #region Insured
    /// <summary>
    ///     Data contract class for InsuredBase
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example", Name = "InsuredBase")]
    public class InsuredBase : BaseEntity
    {
        [DataMember()]
        public int InsuredID { get; set; }

        /// <summary>
        /// AllowHtml lets ASP.NET MVC model binding accept markup in this value without request
        /// validation rejecting it. In InsuredBase it is applied only to the name fields.
        /// </summary>
        [DataMember()]
        [AllowHtml]
        public string InsuredName { get; set; }

        [DataMember()]
        public string InsuredNo { get; set; }

        [DataMember()]
        [AllowHtml]
        public string FirstName { get; set; }

        [DataMember()]
        [AllowHtml]
        public string MiddleName { get; set; }

        [DataMember()]
        [AllowHtml]
        public string LastName { get; set; }

        [DataMember()]
        public string InsuredType { get; set; }

        /// <summary>
        /// This holds a nested CompanyBase reference, which is null unless a caller sets it.
        /// </summary>
        [DataMember()]
        public CompanyBase Company { get; set; }
    }

    /// <summary>
    ///     Data contract class for Insured
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example", Name = "InsuredMain")]
    public class InsuredMain : InsuredBase
    {
        /// <summary>
        /// These members extend InsuredBase. A serialized InsuredMain therefore carries InsuredID,
        /// the name fields and Company under its own contract name.
        /// </summary>
        [DataMember()]
        public string SSN { get; set; }

        [DataMember()]
        public string TaxID { get; set; }

        [DataMember()]
        public string InsuredReplacingNo { get; set; }

        /// <summary>
        /// StatusID and Status are stored side by side, and nothing here keeps the numeric and text
        /// forms consistent.
        /// </summary>
        [DataMember()]
        public int StatusID { get; set; }

        [DataMember()]
        public string Status { get; set; }

        [DataMember()]
        public int TypeID { get; set; }

        [DataMember()]
        public int Gender { get; set; }

        [DataMember()]
        public bool IsIndividual { get; set; }

        /// <summary>
        /// Dates here are nullable, so null means no date was supplied. The int IDs have no such
        /// state and default to 0.
        /// </summary>
        [DataMember()]
        public DateTime? StatusDate { get; set; }

        [DataMember()]
        public DateTime? DOB { get; set; }

        /// <summary>
        /// MaskedDOB, EncryptedDOB and DOB are separate members. Nothing in this class derives one
        /// from another, so whoever fills the entity must set each one.
        /// </summary>
        [DataMember()]
        public string MaskedDOB { get; set; }

        [DataMember()]
        public string CustomerNumber { get; set; }

        [DataMember()]
        public string Suffix { get; set; }

        [DataMember()]
        public string Title { get; set; }

        [DataMember()]
        public int SuffixID { get; set; }

        [DataMember()]
        public int TitleID { get; set; }

        [DataMember()]
        public InsuredAdditionalInfo InsuredAdditionalInformation { get; set; }

        [DataMember()]
        public string MaritalStatusText { get; set; }

        [DataMember()]
        public int FieldOfficeID { get; set; }

        [DataMember()]
        public int StatusReasonID { get; set; }

        [DataMember()]
        public DateTime? StatusReasonDate { get; set; }

        [DataMember()]
        public string StatusReason { get; set; }

        [DataMember()]
        public string EncryptedDOB { get; set; }

        [DataMember()]
        public string EncryptedSSNOrTIN { get; set; }

        [DataMember()]
        public string EncryptedTaxID { get; set; }

        [DataMember()]
        public int LinkedCustomerID { get; set; }

        /// <summary>
        /// Age is a stored value, not computed from DOB. It stays 0 unless assigned.
        /// </summary>
        [DataMember()]
        public int Age { get; set; }

        [DataMember()]
        public string GenderText { get; set; }

        [DataMember()]
        public int MaritalStatusID { get; set; }

        /// <summary>
        /// SICCodeID is nullable, unlike the other IDs, so "no SIC code" can be told apart from an
        /// ID of 0.
        /// </summary>
        [DataMember()]
        public int? SICCodeID { get; set; }

        [DataMember()]
        public string SICCode { get; set; }

        [DataMember()]
        public string NAICSCode { get; set; }

        [DataMember()]
        public string DBA { get; set; }

        [DataMember()]
        public bool IsCoInsuredAvailable { get; set; }

        /// <summary>
        /// These nested info objects are null unless assigned. Code that reads them must check for
        /// null first.
        /// </summary>
        [DataMember()]
        public NBAInsuredAdditionalInfo InsuredCustomFieldsInfo { get; set; }

        [DataMember()]
        public DocumentsAdditionalInfo DocumentCustomFieldsInfo { get; set; }

        [DataMember()]
        public string CompanyBUIDs { get; set; }
    }
    #endregion Insured

    #region RelatedPolicy
    /// <summary>
    ///     Data contract class for RelatedPolicy
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example", Name = "RelatedPolicyMain")]
    public class RelatedPolicyMain : BaseEntity
    {
        /// <summary>
        /// RelatedPolicyMain is a flat row: the insured and product appear as plain IDs and names,
        /// not as nested entities.
        /// </summary>
        [DataMember()]
        public int PolicyID { get; set; }

        [DataMember()]
        public int InsuredID { get; set; }

        [DataMember()]
        public string InsuredName { get; set; }

        [DataMember()]
        public string Carrier { get; set; }

        [DataMember()]
        public string PolicyNumber { get; set; }

        [DataMember()]
        public string InsuredNo { get; set; }

        [DataMember()]
        public DateTime? StatusDate { get; set; }

        [DataMember()]
        public DateTime? EffectiveDate { get; set; }

        [DataMember()]
        public DateTime? TerminationDate { get; set; }

        [DataMember()]
        public string Status { get; set; }

        [DataMember()]
        public string ProductName { get; set; }
    }
    #endregion

    #region Customer Invoice
    /// <summary>
    ///     Data contract class for CustomerInvoiceMain
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example", Name = "CustomerInvoiceMain")]
    public class CustomerInvoiceMain : BaseEntity
    {
        [DataMember()]
        public int PolicyInvoiceID { get; set; }

        [DataMember()]
        public int CustomerID { get; set; }

        [DataMember()]
        public string CustomerName { get; set; }

        [DataMember()]
        public string CustomerCode { get; set; }

        [DataMember()]
        public string PolicyNumber { get; set; }

        [DataMember()]
        public int PolicyID { get; set; }

        [DataMember()]
        public int CarrierID { get; set; }

        [DataMember()]
        public string CarrierName { get; set; }

        [DataMember()]
        public int BillGroupID { get; set; }

        [DataMember()]
        public string BillGroupNumber { get; set; }

        [DataMember()]
        public DateTime? BilledFromDate { get; set; }

        [DataMember()]
        public DateTime? BilledToDate { get; set; }

        [DataMember()]
        public DateTime? BilledDate { get; set; }

        /// <summary>
        /// ReBill, PrintBill, Valid and Is2014BillDesign are strings rather than bools. Their
        /// accepted values are whatever the code that fills them uses.
        /// </summary>
        [DataMember()]
        public string ReBill { get; set; }

        [DataMember()]
        public string PrintBill { get; set; }

        [DataMember()]
        public bool IsShowArchive { get; set; }

        [DataMember()]
        public DateTime? DueDate { get; set; }

        [DataMember()]
        public string InvoiceNumber { get; set; }

        [DataMember()]
        public string Valid { get; set; }

        [DataMember()]
        public string RequestBillGUID { get; set; }

        [DataMember()]
        public string Is2014BillDesign { get; set; }

        /// <summary>
        /// RebillForTermedCase is an int, not a bool, so it can hold values other than 0 and 1.
        /// </summary>
        [DataMember()]
        public int RebillForTermedCase { get; set; }
    }

    /// <summary>
    /// CustomerBillCountMain holds totals for a single CustomerID. The counts are stored ints that
    /// default to 0, and no logic here computes them.
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example", Name = "CustomerBillCountMain")]
    public class CustomerBillCountMain : BaseEntity
    {
        [DataMember()]
        public int CustomerID { get; set; }

        [DataMember()]
        public int TotalBillGroups { get; set; }

        [DataMember()]
        public int TotalSubsribers { get; set; }

        [DataMember()]
        public int TotalDependents { get; set; }
    }

    #endregion Customer Invoice
}
