/*
 * Defines three types: an announcement entity with construction defaults, its notification
 * preference counterpart, and a BaseEntity wrapper that carries a list of announcements.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Announcement", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
    [Custom("Announcement", "Announcement")]
    public class Announcement : AnnouncementMain
    {
        /// <summary>
        /// The DataContract serializer builds instances without running constructors, so these
        /// defaults only reach announcements created with new; deserialized ones keep what the
        /// payload holds.
        /// </summary>
        public Announcement()
        {
            // The channel and role IDs are assigned the string "-1" here, not a number.
            ChannelID = "-1";
            RoleID = "-1";
            IsActive = true;
        }
    }

    [DataContract(Name = "NotificationPreference", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
    [Custom("NotificationPreference", "NotificationPreference")]
    public class NotificationPreference : NotificationPreferenceMain
    {
        public NotificationPreference() { }
    }

    [DataContract(Name = "Announcements", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
    public class Announcements : BaseEntity
    {
        /// <summary>
        /// Null until assigned, because no empty list is created.
        /// </summary>
        [DataMember]
        public List<Announcement> AnnouncementList { get; set; }
    }
}
