/*
 * Team membership shapes for field offices. FieldOfficeTeamMain records one member's agent,
 * channel, role, primary flag, date window, reporting manager and the FieldOfficeBase the member
 * belongs to. ReplaceTeamMemberMain describes swapping one member for another. Because
 * ReplaceTeamMemberMain derives from FieldOfficeBase, it also serializes the office ID, name,
 * description, location, code and company alongside the member data.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example", Name = "FieldOfficeTeamMain")]
    public class FieldOfficeTeamMain:BaseEntity
    {
        [DataMember]
        public int FieldOfficeTeamID { get; set; }

        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public string AgentName { get; set; }

        [DataMember]
        public int ChannelID { get; set; }

        /// <summary>
        /// RoleID and TeamRoleID are separate ints, and nothing here links them.
        /// </summary>
        [DataMember]
        public int RoleID { get; set; }

        /// <summary>
        /// Plain bool, so an unset member reads as non-primary (false).
        /// </summary>
        [DataMember]
        public bool IsPrimary { get; set; }

        /// <summary>
        /// Nullable, so either end of the membership window can be missing.
        /// </summary>
        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        [DataMember]
        public int ReportingManagerID { get; set; }

        [DataMember]
        public string ReportingManager { get; set; }

        [DataMember]
        public FieldOfficeTeamAdditionalInfo FieldOfficeTeamAdditionalInformation { get; set; }

        [DataMember]
        public FieldOfficeBase FieldOffice { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public int EntityTypeID { get; set; }
        [DataMember]
        public int TeamRoleID { get; set; }
        [DataMember]
        public string MemberName { get; set; }
    }

    [DataContract(Namespace = "http://www.vendor.example", Name = "ReplaceTeamMemberMain")]
    public class ReplaceTeamMemberMain : FieldOfficeBase
    {
        /// <summary>
        /// The replaced and replacing sides mirror each other: an int ID that defaults to 0, a
        /// display name, and a nullable start and end date.
        /// </summary>
        [DataMember]
        public int ReplacedTeamMemberID { get; set; }

        [DataMember]
        public string ReplacedTeamMember { get; set; }

        [DataMember]
        public DateTime? ReplacedTeamMemberStartDate { get; set; }

        [DataMember]
        public DateTime? ReplacedTeamMemberEndDate { get; set; }

        [DataMember]
        public int ReplacingTeamMemberID { get; set; }

        [DataMember]
        public string ReplacingTeamMember { get; set; }

        [DataMember]
        public DateTime? ReplacingTeamMemberStartDate { get; set; }

        [DataMember]
        public DateTime? ReplacingTeamMemberEndDate { get; set; }

    }

}
