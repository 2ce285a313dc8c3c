/*
 * Data contract for a license renewal request that carries the agent's identity and tax
 * identifiers in plain and encrypted form, previous, current and next page names, submitter and
 * submission details, the state, license type and class, lines of authority in several string
 * forms, PDB dates, a principal agent block and a FastTrackStep. Most IDs and flags are plain ints
 * or bools, so members absent from a payload come back as 0, false or null.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "LicenseRenewalRequestMain", Namespace = "http://www.vendor.example")]
    public class LicenseRenewalRequestMain : BaseEntity
    {
        #region Public data members

        [DataMember]
        public int LicenseRenewalRequestID { get; set; }

        /// <summary>
        /// UniqueID is a string key kept alongside the integer LicenseRenewalRequestID, and neither
        /// is generated in this class.
        /// </summary>
        [DataMember]
        public string UniqueID { get; set; }

        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string FullName { get; set; }

        [DataMember]
        public string AgentCode { get; set; }

        [DataMember]
        public string NPN { get; set; }

        [DataMember]
        public string TAXID { get; set; }

        [DataMember]
        public string SSN { get; set; }

        /// <summary>
        /// The encrypted forms are separate members from TAXID and SSN, and nothing in this class
        /// keeps each pair in step.
        /// </summary>
        [DataMember]
        public string EncryptedTAXID { get; set; }

        [DataMember]
        public string EncryptedSSN { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string PreviousPage { get; set; }

        [DataMember]
        public string CurrentPage { get; set; }

        [DataMember]
        public string NextPage { get; set; }

        /// <summary>
        /// An int rather than a bool, as are IsEligibiltyCallMade and IsFeeCallMade below, so any
        /// integer value can arrive here.
        /// </summary>
        [DataMember]
        public int IsProfileCompleted { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public bool IsAgency { get; set; }

        [DataMember]
        public int SubmiterID { get; set; }

        [DataMember]
        public string SubmiterName { get; set; }

        [DataMember]
        public DateTime? SubmitDate { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public int LicenseTypeID { get; set; }

        [DataMember]
        public string LicenseType { get; set; }

        [DataMember]
        public string NonResidentStateID { get; set; }

        [DataMember]
        public bool PullFromNIPR { get; set; }

        /// <summary>
        /// The PricipleAgent members form one block; the name, code, NPN, state and ID are set
        /// independently of the IsPricipleAgent flag.
        /// </summary>
        [DataMember]
        public bool IsPricipleAgent { get; set; }

        [DataMember]
        public string PricipleAgentName { get; set; }

        [DataMember]
        public string PricipleAgentCode { get; set; }

        [DataMember]
        public string PricipleAgentNPN { get; set; }

        [DataMember]
        public string PricipleAgentState { get; set; }

        [DataMember]
        public int PricipleAgentID { get; set; }

        [DataMember]
        public int IsEligibiltyCallMade { get; set; }

        [DataMember]
        public int IsFeeCallMade { get; set; }

        [DataMember]
        public string EventCode { get; set; }

        [DataMember]
        public string LicenseClassCode { get; set; }

        [DataMember]
        public string LicenseClass { get; set; }

        /// <summary>
        /// Four string forms of the lines of authority travel side by side, and this class does not
        /// derive one from another.
        /// </summary>
        [DataMember]
        public string LineOfAuthorities { get; set; }

        [DataMember]
        public string LOAs { get; set; }

        [DataMember]
        public string LOACodes { get; set; }

        [DataMember]
        public string LOANames { get; set; }

        [DataMember]
        public bool IsAgree { get; set; }

        [DataMember]
        public string EntityTypeName { get; set; }

        /// <summary>
        /// Nullable, so either PDB date can be absent without a default date taking its place.
        /// </summary>
        [DataMember]
        public DateTime? PDBMatchdDate { get; set; }

        [DataMember]
        public DateTime? PDBLastUpdatedDate { get; set; }

        [DataMember]
        public string LicensesChecked { get; set; }

        [DataMember]
        public bool IsSubmited { get; set; }

        /// <summary>
        /// Both SubmissionTypeID and SubmissionType are ints, so neither one holds display text.
        /// </summary>
        [DataMember]
        public int SubmissionTypeID { get; set; }

        [DataMember]
        public int SubmissionType { get; set; }

        [DataMember]
        public int LicenseID { get; set; }

        [DataMember]
        public FastTrackStep FastTrackStep { get; set; }

        [DataMember]
        public string AffiliationIDs { get; set; }

        #endregion
    }
}
