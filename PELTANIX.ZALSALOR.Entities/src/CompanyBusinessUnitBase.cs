using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Custom.Entities;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class that acts as base class for other classes to store and fetch complete information about company business unit.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to company business unit.
    /// <br />
    /// Contains following properties:
    /// <list type="bullet">
    ///     <item><description> CompanyBusinessUnitID : ID for the Business Unit. </description></item>
    ///     <item><description> BusinessUnitName : Name of the Business Unit </description></item>
    ///     <item><description> BusinessUnitCode : Code of the Business Unit </description></item>
    ///     <item><description> TaxID : Tax ID of the Business Unit </description></item>
    ///     <item><description> LogoImage : Logo's Image </description> </item>
    ///     <item><description> LogoName : Logo's Name </description> </item>
    ///     <item><description> FromDate : From Date </description></item>
    ///     <item><description> ToDate : To Date </description></item>
    ///     <item><description> Company : Object of type CompanyBase </description></item>
    ///     <item><description> EntityTypeID : EntityTypeID </description> </item>
    ///     <item><description> EncryptedTaxID : EncryptedTaxID </description> </item>
    ///     <item><description> CompanyBusinessUnitAdditionalInformation : CompanyBusinessUnitAdditionalInformation </description> </item>
    /// </list> 
    /// File Name   :   CompanyBusinessUnitBase.cs
    /// </remarks>
    [DataContract(Name = "CompanyBusinessUnitBase", Namespace = "http://www.vendor.example")]
    public class CompanyBusinessUnitBase : BaseEntity
    {
        #region Members

        /// <summary>
        /// Gets or sets value for property CompanyBusinessUnitID
        /// </summary>
        [DataMember]
        public int CompanyBusinessUnitID { get; set; }

        /// <summary>
        /// Gets or sets value for property BusinessUnitName
        /// </summary>
        [DataMember]
        public string BusinessUnitName { get; set; }

        /// <summary>
        /// Gets or sets value for property BusinessUnitCode
        /// </summary>
        [DataMember]
        public string BusinessUnitCode { get; set; }

        /// <summary>
        /// Gets or sets value for property TaxID
        /// </summary>
        [DataMember]
        public string TaxID { get; set; }

        /// <summary>
        /// Gets or sets value for property LogoImage
        /// </summary>
        [DataMember]
        public byte[] LogoImage { get; set; }

        /// <summary>
        /// Gets or sets value for property LogoName
        /// </summary>
        [DataMember]
        [AllowHtmlAttribute]
        public string LogoName { get; set; }

        /// <summary>
        /// Gets or sets value for property FromDate
        /// </summary>
        [DataMember]
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Gets or sets value for property ToDate
        /// </summary>
        [DataMember]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Gets or sets value for property Company
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }

        /// <summary>
        /// Gets or sets value for member EntityTypeID
        /// </summary>
        [DataMember]
        public int EntityTypeID { get; set; }

        /// <summary>
        /// Gets or sets value for member EncryptedTaxID
        /// </summary>
        [DataMember]
        public string EncryptedTaxID { get; set; }

        /// <summary>
        /// Gets / sets value of the member CompanyBusinessUnitAdditionalInformation
        /// </summary>
        [DataMember]
        public CompanyBusinessUnitAdditionalInfo CompanyBusinessUnitAdditionalInformation { get; set; }
        #endregion Members
    }
}
