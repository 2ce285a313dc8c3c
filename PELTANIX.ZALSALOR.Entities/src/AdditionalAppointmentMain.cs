/*
 * Carries the data for an additional-appointment request: process context (entity, process name
 * and code, current page), the agent's identity and personal details, related IDs for principal
 * agent, invitee and RA arrangements, product authority, and fee and PDB request state. Many
 * fields come in pairs of a nullable lookup ID and its text, such as GenderID and Gender or
 * StatusID and Status. Non-nullable ints and bools default to 0 and false when no value is
 * supplied.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The Custom attribute gives the same display string twice; the contract Name is set
    /// explicitly to the class name, so a class rename would not alter the wire name.
    /// </summary>
    [DataContract(Name = "AdditionalAppointmentMain", Namespace = DataContractNamespace.ZALSALOR)]
    [Custom("Additional Appointment Main", "Additional Appointment Main")]
    public class AdditionalAppointmentMain : BaseEntity
    {

        #region Constructors
        /// <summary>
        /// Does nothing beyond calling BaseEntity; if the type is read by DataContractSerializer
        /// this constructor is not run, so setup placed here would not reach deserialized
        /// instances.
        /// </summary>
        public AdditionalAppointmentMain()
            : base()
        { }

        #endregion Constructors

        #region Entity Base Properties

        [DataMember]
        public int EntityID { get; set; }
        [DataMember]
        public int EntityTypeID { get; set; }
        [DataMember]
        public string ProcessName { get; set; }
        [DataMember]
        public string ProcessCode { get; set; }
        [DataMember]
        public string CurrentPage { get; set; }
        #endregion

        #region Custom Properties

        [DataMember]
        public string AgentCode { get; set; }
        [DataMember]
        public DateTime? BusinessFrom { get; set; }
        [DataMember]
        public DateTime? DOB { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string FullName { get; set; }
        [DataMember]
        public string Gender { get; set; }
        [DataMember]
        public int? GenderID { get; set; }
        [DataMember]
        public bool IsAgency { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public string MiddleName { get; set; }
        [DataMember]
        public string NPN { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public int? TitleID { get; set; }
        [DataMember]
        public string Suffix { get; set; }
        [DataMember]
        public int? SuffixID { get; set; }
        [DataMember]
        public string Reason { get; set; }
        /// <summary>
        /// SSN and EncryptedSSN are separate members and both are serialized; this class does not
        /// keep them in step.
        /// </summary>
        [DataMember]
        public string SSN { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public int? StatusID { get; set; }
        [DataMember]
        public string TaxID { get; set; }
        [DataMember]
        public int PrincipalAgentID { get; set; }
        [DataMember]
        public string EncryptedSSN { get; set; }
        [DataMember]
        public int BusinessTypeID { get; set; }
        [DataMember]
        public int AgentID { get; set; }
        [DataMember]
        public bool IsPDBResponseReceived { get; set; }
        [DataMember]
        public int ProcessTransactionID { get; set; }
        [DataMember]
        public int CorpID { get; set; }
        [DataMember]
        public string GridHelpText { get; set; }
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
        [DataMember]
        public int RARoleID { get; set; }
        [DataMember]
        public bool IsAppointmentFeepaid { get; set; }
        /// <summary>
        /// FeeAmount is a string, not a number, so any arithmetic on it needs parsing first.
        /// </summary>
        [DataMember]
        public string FeeAmount { get; set; }
        [DataMember]
        public int AgentPDBRequestID { get; set; }
        [DataMember]
        public int AgencyPDBRequestID { get; set; }
        #endregion Custom Properties
    }
}
