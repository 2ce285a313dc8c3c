/*
 * Defines the alert data contract. Alert type and category come from lookup lists, and the alert
 * targets an agent, channel and role. It holds subject, description and priority content, with
 * extra details in an additional-info object. The constructor seeds the ID, channel and role
 * before any other member is set.
 */
using System;
using System.Web;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Custom.Entities;
using PELTANIX.ZALSALOR.STS.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AlertMain", Namespace = "http://www.vendor.example"),
    CustomAttribute("AlertMain", "AlertMain")]
    public class AlertMain : BaseEntity
    {
        /// <summary>
        /// Without this constructor the nullable IDs would start as null. A newly constructed alert
        /// instead holds AlertID 0 and ChannelID and RoleID -1 until the caller overrides them.
        /// DataContractSerializer does not run constructors when deserializing, so deserialized
        /// objects get these values only from the payload.
        /// </summary>
        public AlertMain()
        {
            AlertID = 0;
            ChannelID = -1;
            RoleID =-1;
        }

        [DataMember]
        public int? AlertID { get; set; }

        /// <summary>
        /// The same lookup category is bound twice: AlertTypeID takes the entry's key, and
        /// AlertType below takes its value. The pair therefore carries both the ID and its text.
        /// CategoryID and Category repeat this pattern.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "ALERT TYPE", ShowChildItems = "0", SelectedValueMode = DisplayType.Key)]
        public int? AlertTypeID { get; set; }

        [DataMember]
        [LookUp(CategoryName = "ALERT TYPE", ShowChildItems = "0", SelectedValueMode = DisplayType.Value)]
        public string AlertType { get; set; }

        [DataMember]
        [LookUp(CategoryName = "ALERT CATEGORY", ShowChildItems = "0", SelectedValueMode = DisplayType.Key)]
        public int? CategoryID { get; set; }

        [DataMember]
        [LookUp(CategoryName = "ALERT CATEGORY", ShowChildItems = "0", SelectedValueMode = DisplayType.Value)]
        public string Category { get; set; }

        [DataMember]
        public string AgentCode { get; set; }

        [DataMember]
        public int? ChannelID { get; set; }

        [DataMember]
        public int? RoleID { get; set; }

        [DataMember]
        public DateTime? AlertDate { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int? AssignedByID { get; set; } 
        
        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public bool HighPriority { get; set; }

        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public string FullName { get; set; }

        [DataMember]
        public AlertsDetailsAdditionalInfo AlertsDetailsAdditionalInfomation { get; set; }
    }
}
