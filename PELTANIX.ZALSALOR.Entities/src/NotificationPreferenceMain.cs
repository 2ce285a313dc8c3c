/*
 * Holds a notification preference as a small data contract: a notification ID, the agent it
 * belongs to, and the interval stored as free text rather than a number or enum.
 */
using System.Runtime.Serialization;
using System.Web;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "NotificationPreferenceMain", Namespace = "http://www.vendor.example"),
    CustomAttribute("NotificationPreferenceMain", "NotificationPreferenceMain")]
    public class NotificationPreferenceMain : BaseEntity
    {
        [DataMember]
        public int NotificationID { get; set; }

        [DataMember]
        public int AgentID { get; set; }
     
        [DataMember]
        public string NotificationInterval { get; set; }

    }
}
