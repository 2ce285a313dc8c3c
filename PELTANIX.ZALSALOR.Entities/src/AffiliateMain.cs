using System;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This class holds all the Consultant Details
    /// </summary>
    [DataContract(Name = "AffiliateMain", Namespace = "http://www.vendor.example")]
    public class AffiliateMain : AffiliateBase
    {
        /// <summary>
        /// Gets or sets a value indicating whether this instance is an organization.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is an organization; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsOrganization { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [do not generate check].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [do not generate check]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool DoNotGenerateCheck { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        [DataMember]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the title identifier.
        /// </summary>
        /// <value>
        /// The title identifier.
        /// </value>
        [DataMember]
        public int TitleID { get; set; }

        /// <summary>
        /// Gets or sets the first name.
        /// </summary>
        /// <value>
        /// The first name.
        /// </value>
        [DataMember, AllowHtml]
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or sets the middle name.
        /// </summary>
        /// <value>
        /// The middle name.
        /// </value>
        [DataMember, AllowHtml]
        public string MiddleName { get; set; }

        /// <summary>
        /// Gets or sets the last name.
        /// </summary>
        /// <value>
        /// The last name.
        /// </value>
        [DataMember, AllowHtml]
        public string LastName { get; set; }

        /// <summary>
        /// Gets or sets the suffix.
        /// </summary>
        /// <value>
        /// The suffix.
        /// </value>
        [DataMember]
        public string Suffix { get; set; }

        /// <summary>
        /// Gets or sets the suffix identifier.
        /// </summary>
        /// <value>
        /// The suffix identifier.
        /// </value>
        [DataMember]
        public int SuffixID { get; set; }

        /// <summary>
        /// Gets or sets the full name.
        /// </summary>
        /// <value>
        /// The full name.
        /// </value>
        [DataMember, AllowHtml]
        public string FullName { get; set; }

        /// <summary>
        /// Gets or sets the tax identifier.
        /// </summary>
        /// <value>
        /// The tax identifier.
        /// </value>
        [DataMember]
        public string TaxID { get; set; }

        /// <summary>
        /// Gets or sets the encrypted tax identifier.
        /// </summary>
        /// <value>
        /// The encrypted tax identifier.
        /// </value>
        [DataMember]
        public string EncryptedTaxID { get; set; }

        /// <summary>
        /// Gets or sets the SSN.
        /// </summary>
        /// <value>
        /// The SSN.
        /// </value>
        [DataMember]
        public string SSN { get; set; }

        /// <summary>
        /// Gets or sets the encrypted SSN.
        /// </summary>
        /// <value>
        /// The encrypted SSN.
        /// </value>
        [DataMember]
        public string EncryptedSSN { get; set; }

        /// <summary>
        /// Gets or sets the consultant type.
        /// </summary>
        /// <value>
        /// The consultant type.
        /// </value>
        [DataMember]
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the type identifier.
        /// </summary>
        /// <value>
        /// The type identifier.
        /// </value>
        [DataMember]
        public int TypeID { get; set; }

        /// <summary>
        /// Gets or sets the gender.
        /// </summary>
        /// <value>
        /// The gender.
        /// </value>
        [DataMember]
        public string Gender { get; set; }

        /// <summary>
        /// Gets or sets the gender identifier.
        /// </summary>
        /// <value>
        /// The gender identifier.
        /// </value>
        [DataMember]
        public int GenderID { get; set; }

        /// <summary>
        /// Gets or sets the status date.
        /// </summary>
        /// <value>
        /// The status date.
        /// </value>
        [DataMember]
        public DateTime? StatusDate { get; set; }

        /// <summary>
        ///  Gets or sets the DOB
        /// </summary>
        [DataMember]
        public DateTime? DOB { get; set; }

        /// <summary>
        ///  Gets or sets the EncryptedDOB
        /// </summary>
        [DataMember]
        public string EncryptedDOB { get; set; }

        /// <summary>
        ///  Gets or sets the MaskedDOB
        /// </summary>
        [DataMember]
        public string MaskedDOB { get; set; }

        /// <summary>
        ///  Gets or sets the date of death
        /// </summary>
        [DataMember]
        public DateTime? DateofDeath { get; set; }

        /// <summary>
        /// Gets or sets the status identifier.
        /// </summary>
        /// <value>
        /// The status identifier.
        /// </value>
        [DataMember]
        public int? StatusID { get; set; }

        /// <summary>
        /// Gets or sets the reason identifier.
        /// </summary>
        /// <value>
        /// The reason identifier.
        /// </value>
        [DataMember]
        public int? ReasonID { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets the reason.
        /// </summary>
        /// <value>
        /// The reason.
        /// </value>
        [DataMember]
        public string Reason { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is direct solicit.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is direct solicit; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsDirectSolicit { get; set; }

        /// <summary>
        /// Gets or sets the long description.
        /// </summary>
        /// <value>
        /// The long description.
        /// </value>
        [DataMember]
        public string LongDescription { get; set; }

        /// <summary>
        /// Gets or sets the job title.
        /// </summary>
        /// <value>
        /// The job title.
        /// </value>
        [DataMember]
        public string JobTitle { get; set; }

        /// <summary>
        /// Gets or sets the small check limit.
        /// </summary>
        /// <value>
        /// The small check limit.
        /// </value>
        [DataMember]
        public decimal SmallCheckLimit { get; set; }

        /// <summary>
        /// Gets or sets the with holding.
        /// </summary>
        /// <value>
        /// The with holding.
        /// </value>
        [DataMember]
        public int WithHolding { get; set; }

        /// <summary>
        /// Gets or sets the communication identifier.
        /// </summary>
        /// <value>
        /// The communication identifier.
        /// </value>
        [DataMember]
        public int CommunicationID { get; set; }

        /// <summary>
        /// Gets or sets the NPN.
        /// </summary>
        /// <value>
        /// The NPN.
        /// </value>
        [DataMember]
        public string NPN { get; set; }

        /// <summary>
        /// Gets or sets the consultant additional information.
        /// </summary>
        /// <value>
        /// The consultant additional information.
        /// </value>
        [DataMember]
        public AffiliateAdditionalInfo AffiliateAdditionalInformation { get; set; }
    }
}
