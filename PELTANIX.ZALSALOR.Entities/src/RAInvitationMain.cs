/*
 * Gathers the fields of an agent RA invitation into one WCF data contract: identity, tax and
 * licensing numbers, email and address, channel and role, fee, payment and schedule choices, tier
 * and advance cap, and PDB response flags. Objects built with new start with five selection fields
 * at -1, and the other members keep their type defaults. All members are plain auto-properties, so
 * callers fill and read them without any checks here.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The class includes all the parameters to Agent RA invitation
    /// </summary>
    [DataContract(Name = "RAInvitationMain", Namespace = "http://www.contracts.example")]
    [Custom("RAInvitationMain", "RAInvitationMain")]
    public class RAInvitationMain : BaseEntity
    {
        /// <summary>
        /// After new, ProductAuthorityID, ChannelID, RoleID, IsAgency and ScheduleID read -1 rather
        /// than 0. DataContractSerializer does not run constructors when it deserializes, so an
        /// incoming object that lacks one of these members holds 0 for it, not -1, and code that
        /// tests for -1 must allow for both.
        /// </summary>
        public RAInvitationMain()
        {
            ProductAuthorityID = -1;
            ChannelID = -1;
            RoleID = -1;
            IsAgency = -1;
            ScheduleID = -1;
        }

        [DataMember]
        public int RequestID { get; set; }
        [DataMember]
        public int RequestSentUserID { get; set; }
        [DataMember]
        public int AgentID { get; set; }
        [DataMember]
        public string RaAgentCode { get; set; }
        /// <summary>
        /// IsAgency is an int, not a bool, and starts at -1, so it cannot be tested as true or
        /// false directly and must be compared by value.
        /// </summary>
        [DataMember]
        public int IsAgency { get; set; }
        [DataMember]
        public string FirstName { get; set; }    
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public string AgencyName { get; set; }
        [DataMember]
        public string SSN { get; set; }
        [DataMember]
        public string TAXID { get; set; }
        [DataMember]
        public string NPN { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public int ProductAuthorityID { get; set; }
        [DataMember]
        public int ChannelID { get; set; }
        [DataMember]
        public int RoleID { get; set; }
        [DataMember]
        public int FeePaidByID { get; set; }
        [DataMember]
        public string FeePaidBy { get; set; }    
        [DataMember]
        public int PaymentMethodID { get; set; }
        [DataMember]
        public int ScheduleID { get; set; }
        [DataMember]
        public string AddressLine1 { get; set; }
        [DataMember]
        public string AddressLine2 { get; set; }
        [DataMember]
        public string AddressLine3 { get; set; }
        [DataMember]
        public string AddressLine4 { get; set; }
        /// <summary>
        /// AddressTypeID is the only nullable int in this class, so it alone can be null, while the
        /// other ints fall back to 0 or -1.
        /// </summary>
        [DataMember]
        public int? AddressTypeID { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public string ZipCode { get; set; }
        [DataMember]
        public int Tier { get; set; }
        [DataMember]
        public int AdvanceCap { get; set; }
        [DataMember]
        public int Payee { get; set; }
        [DataMember]
        public string IsStateLoaSelected { get; set; }
        [DataMember]
        public string LineOfAuthority { get; set; }
        [DataMember]
        public string StateList { get; set; }
        [DataMember]
        public bool IsPdbResponseReceived { get; set; }
        [DataMember]
        public bool IsPdbResidencyAddress { get; set; }
        [DataMember]
        public string UniqueID { get; set; }
        [DataMember]
        public bool InvitationSendFlag { get; set; }
        [DataMember]
        public bool PDBLicenseList { get; set; }
    }
}
