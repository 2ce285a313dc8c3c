/*
 * Defines the data contract for one invitation request. It covers the invitee's names and
 * identifiers, the RA fields, invitee, recipient and principal agent roles, channel and
 * subchannel, the email to send, scheduling and onboarding switches, the initiating entity, and
 * forty generic string slots. The contract attribute gives no Name, so the serialized contract
 * name is the class name, and renaming the class changes the wire name. Every member is an
 * auto-property without validation, so any combination of values can be built and sent.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContractAttribute(Namespace = "http://www.contracts.example")]
    [Custom("SendInvitationMain", "SendInvitationMain")]
    public class SendInvitationMain : Common.Entities.BaseEntity
    {
        [DataMemberAttribute()]
        public string UniqueID { get; set; }

        /// <summary>
        /// IsAgency and IsDirectlyReportstoSender are nullable ints, so null is a third state
        /// distinct from 0. A value missing from incoming data stays null.
        /// </summary>
        [DataMemberAttribute()]
        public int? IsAgency { get; set; }

        [DataMemberAttribute()]
        public int? IsDirectlyReportstoSender { get; set; }

        /// <summary>
        /// RAID, RAName and RAAgentCode are stored exactly as given. Nothing in this class checks
        /// that the name and code match the ID.
        /// </summary>
        [DataMemberAttribute()]
        public int RAID { get; set; }

        [DataMemberAttribute()]
        public string RAName { get; set; }

        [DataMemberAttribute()]
        public string RAAgentCode { get; set; }

        /// <summary>
        /// Channel and role members come as ID and name pairs, such as InviteeChannelID with
        /// InviteeChannelName. Both halves are set independently and are never reconciled here.
        /// </summary>
        [DataMemberAttribute()]
        public int InviteeChannelID { get; set; }

        [DataMemberAttribute()]
        public string InviteeChannelName { get; set; }

        [DataMemberAttribute()]
        public int InviteeRoleID { get; set; }

        [DataMemberAttribute()]
        public string InviteeRoleName { get; set; }

        [DataMemberAttribute()]
        public int RecipientRoleID { get; set; }

        [DataMemberAttribute()]
        public string RecipientRoleName { get; set; }

        [DataMemberAttribute()]
        public string CorporationName { get; set; }

        /// <summary>
        /// TAXID, SSN, NPN and AgencyNPN are plain strings, so leading zeros and any separators are
        /// kept exactly as supplied.
        /// </summary>
        [DataMemberAttribute()]
        public string TAXID { get; set; }

        [DataMemberAttribute()]
        public string FirstName { get; set; }

        [DataMemberAttribute()]
        public string LastName { get; set; }

        [DataMemberAttribute()]
        public string SSN { get; set; }

        [DataMemberAttribute()]
        public string NPN { get; set; }

        [DataMemberAttribute()]
        public string AgencyNPN { get; set; }

        [DataMemberAttribute()]
        public string ProductAuthorityName { get; set; }

        [DataMemberAttribute()]
        public int ProductAuthorityID { get; set; }

        [DataMemberAttribute()]
        public string Payee { get; set; }

        [DataMemberAttribute()]
        public string EmailID { get; set; }

        [DataMemberAttribute()]
        public string EmailBody { get; set; }

        [DataMemberAttribute()]
        public string EmailSubject { get; set; }

        /// <summary>
        /// IsDoOnBoarding and SendInvitationImmediately are bool. IsHomeOfficeInvitation,
        /// IsInviteeSalesRep and IsSendInvitationWithSchedule are int, so they can hold any integer
        /// and read as 0 when absent.
        /// </summary>
        [DataMemberAttribute()]
        public bool IsDoOnBoarding { get; set; }

        [DataMemberAttribute()]
        public bool SendInvitationImmediately { get; set; }

        [DataMemberAttribute()]
        public int IsHomeOfficeInvitation { get; set; }

        /// <summary>
        /// ScheduleID is 0 when not sent. No code here ties it to IsSendInvitationWithSchedule.
        /// </summary>
        [DataMemberAttribute()]
        public int ScheduleID { get; set; }

        [DataMemberAttribute()]
        public int FieldOfficeID { get; set; }

        [DataMemberAttribute()]
        public int IsInviteeSalesRep { get; set; }

        [DataMemberAttribute()]
        public int AgentID { get; set; }

        [DataMemberAttribute()]
        public string DistributionCode { get; set; }

        [DataMemberAttribute()]
        public int PrincipalAgentRoleID { get; set; }

        [DataMemberAttribute()]
        public string PrincipalAgentRoleName { get; set; }

        [DataMemberAttribute()]
        public int PrincipalAgentRoleLevel { get; set; }

        [DataMemberAttribute()]
        public int RecipientRoleLevel { get; set; }

        [DataMemberAttribute()]
        public int IsSendInvitationWithSchedule { get; set; }

        /// <summary>
        /// InitiatedByEntityID and InitiatedByEntityTypeID identify the initiator as an ID plus
        /// type pair, the same shape as EntityID and EntityTypeID in SendDocumentMain.
        /// </summary>
        [DataMemberAttribute()]
        public int InitiatedByEntityID { get; set; }

        [DataMemberAttribute()]
        public int InitiatedByEntityTypeID { get; set; }

        [DataMemberAttribute()]
        public int SubChannelID { get; set; }

        [DataMemberAttribute()]
        public int PreOBRequestID { get; set; }

        /// <summary>
        /// Field1 through Field40 are string slots whose meaning is not fixed by this class.
        /// Because members serialize in ordinal name order, the wire sequence is Field1, Field10 to
        /// Field19, Field2, Field20 and so on. This matters to any reader that depends on element
        /// order.
        /// </summary>
        [DataMemberAttribute()]
        public string Field1 { get; set; }
        [DataMemberAttribute()]
        public string Field2 { get; set; }
        [DataMemberAttribute()]
        public string Field3 { get; set; }
        [DataMemberAttribute()]
        public string Field4 { get; set; }
        [DataMemberAttribute()]
        public string Field5 { get; set; }
        [DataMemberAttribute()]
        public string Field6 { get; set; }
        [DataMemberAttribute()]
        public string Field7 { get; set; }
        [DataMemberAttribute()]
        public string Field8 { get; set; }
        [DataMemberAttribute()]
        public string Field9 { get; set; }
        [DataMemberAttribute()]
        public string Field10 { get; set; }
        [DataMemberAttribute()]
        public string Field11 { get; set; }
        [DataMemberAttribute()]
        public string Field12 { get; set; }
        [DataMemberAttribute()]
        public string Field13 { get; set; }
        [DataMemberAttribute()]
        public string Field14 { get; set; }
        [DataMemberAttribute()]
        public string Field15 { get; set; }
        [DataMemberAttribute()]
        public string Field16 { get; set; }
        [DataMemberAttribute()]
        public string Field17 { get; set; }
        [DataMemberAttribute()]
        public string Field18 { get; set; }
        [DataMemberAttribute()]
        public string Field19 { get; set; }
        [DataMemberAttribute()]
        public string Field20 { get; set; }

        /// <summary>
        /// Field21 to Field40 follow the same rules. Each stays null until set and is still written
        /// as a nil element, because EmitDefaultValue keeps its default of true.
        /// </summary>
        [DataMemberAttribute()]
        public string Field21 { get; set; }
        [DataMemberAttribute()]
        public string Field22 { get; set; }
        [DataMemberAttribute()]
        public string Field23 { get; set; }
        [DataMemberAttribute()]
        public string Field24 { get; set; }
        [DataMemberAttribute()]
        public string Field25 { get; set; }
        [DataMemberAttribute()]
        public string Field26 { get; set; }
        [DataMemberAttribute()]
        public string Field27 { get; set; }
        [DataMemberAttribute()]
        public string Field28 { get; set; }
        [DataMemberAttribute()]
        public string Field29 { get; set; }
        [DataMemberAttribute()]
        public string Field30 { get; set; }
        [DataMemberAttribute()]
        public string Field31 { get; set; }
        [DataMemberAttribute()]
        public string Field32 { get; set; }
        [DataMemberAttribute()]
        public string Field33 { get; set; }
        [DataMemberAttribute()]
        public string Field34 { get; set; }
        [DataMemberAttribute()]
        public string Field35 { get; set; }
        [DataMemberAttribute()]
        public string Field36 { get; set; }
        [DataMemberAttribute()]
        public string Field37 { get; set; }
        [DataMemberAttribute()]
        public string Field38 { get; set; }
        [DataMemberAttribute()]
        public string Field39 { get; set; }
        [DataMemberAttribute()]
        public string Field40 { get; set; }
    }
}
