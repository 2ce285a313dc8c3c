/*
 * Data contract for one line of authority on a license: the parent license, the line and the state
 * line of authority as lookup IDs with text, a status with date, reason and text, an issue date,
 * additional information and a company.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "LicenseLOAMain", Namespace = "http://www.vendor.example")]
    public class LicenseLOAMain : BaseEntity
    {
        /// <summary>
        /// LicenseBase's own constructor also creates a CompanyBase, so a new instance holds two
        /// separate company objects, License.Company and Company.
        /// </summary>
        public LicenseLOAMain()
        {
            License = new LicenseBase();
            Company = new CompanyBase();
        }

        #region Public data members

        [DataMember]
        public LicenseBase License { get; set; }

        [DataMember]
        public int LicenseLOAID { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Line of Authority", ShowChildItems = "0", SelectedValueMode = default(DisplayType))]
        public int LineofAuthorityID { get; set; }

        [DataMember]
        public string LineofAuthority { get; set; }

        [DataMember]
        [LookUp(CategoryName = "State Line of Authority", ShowChildItems = "0", SelectedValueMode = default(DisplayType))]
        public int StateLineofAuthorityID { get; set; }

        [DataMember]
        public string StateLineofAuthority { get; set; }

        /// <summary>
        /// StatusID and ReasonID are plain ints here, so unlike LicenseMain's nullable ReasonID an
        /// absent value becomes 0.
        /// </summary>
        [DataMember]
        public int StatusID { get; set; }

        [DataMember]
        public DateTime? StatusDate { get; set; }

        [DataMember]
        public int ReasonID { get; set; }

        [DataMember]
        public DateTime? LOAIssueDate { get; set; }

        [DataMember]
        public LicenseLOAAdditionalInfo LicenseLOAAdditionalInformation { get; set; }

        [DataMember]
        public string StatusReason { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        #endregion
    }
}
