/*
 * Defines the announcement data contract. It carries a subject, an HTML-capable description, a
 * comment and an optional date range. It targets a channel, sub-channel and role, and records the
 * owning entity, company and application. The constructor marks new announcements active and sets
 * channel and role to the text "-1".
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.STS.Entities;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AnnouncementMain", Namespace = "http://www.vendor.example"),
    CustomAttribute("AnnouncementMain", "AnnouncementMain")]
    public class AnnouncementMain : BaseEntity
    {
        public AnnouncementMain()
        {
            ChannelID = "-1";

            RoleID = "-1";

            IsActive = true;
        }

        [DataMember]
        public int AnnouncementID { get; set; }
        
        [DataMember]
        public int AgentID{ get; set; }

        [DataMember]
        public string Subject { get; set; }

        /// <summary>
        /// AllowHtml lets ASP.NET MVC model binding accept markup in this property without raising
        /// request-validation errors.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string Description { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public string ChannelName { get; set; }

        /// <summary>
        /// ChannelID and RoleID are strings here, unlike the int IDs on other entities. That is why
        /// the constructor's default is the text "-1" rather than a number.
        /// </summary>
        [DataMember]
        public string ChannelID { get; set; }

        [DataMember]
        public string RoleName { get; set; }

        [DataMember]
        public string RoleID { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public int EntityTypeID { get; set; }

        [DataMember]
        public int CustomerTypeID { get; set; }

        [DataMember]
        public int ApplicationID { get; set; }

        [DataMember]
        public int SubChannelID { get; set; }

        [DataMember]
        public string SubChannelName { get; set; }

        [DataMember]
        public AnnouncementsDetailsAdditionalInfo AnnouncementsDetailsAdditionalInformation { get; set; }
    }
}
