/*
 * Data contract for one license fee line under a state license rule: each lookup, namely line of
 * authority, license type, license class, residency and fee type, comes as an int key plus a
 * string, followed by an optional amount.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "StateLicenseFeeMain", Namespace = "http://contracts.example")]
    public class StateLicenseFeeMain : BaseEntity
    {
        [DataMember]
        public int StateLicenseRuleID { get; set; }

        [DataMember]
        public int StateLicenseFeeID { get; set; }

        [DataMember]
        public int LineOfAuthorityID { get; set; }

        [DataMember]
        public string LineOfAuthority { get; set; }

        [DataMember]
        public int LicenseTypeID { get; set; }

        [DataMember]
        public string LicenseType { get; set; }

        [DataMember]
        public int LicenseClassID { get; set; }

        [DataMember]
        public string LicenseClass { get; set; }

        /// <summary>
        /// Residency is an int with its text beside it; whatever fills the object sets both, as
        /// nothing in this class ties them together.
        /// </summary>
        [DataMember]
        public int IsResident { get; set; }

        [DataMember]
        public string IsResidentText { get; set; }

        [DataMember]
        public int FeeTypeID { get; set; }

        [DataMember]
        public string FeeType { get; set; }

        /// <summary>
        /// Nullable, so an unset fee stays null rather than 0.
        /// </summary>
        [DataMember]
        public decimal? Amount { get; set; }
    }
}
