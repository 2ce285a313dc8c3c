/*
 * Carries one flat data contract that links an agent channel and agent role to a security group
 * and an application. It adds active and sales-person flags and a status described by ID and text
 * pairs for entity type, status and reason.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AgentRoleMappingMain", Namespace = "http://www.vendor.example"),
    CustomAttribute("AgentRoleMappingMain", "AgentRoleMappingMain")]
    public class AgentRoleMappingMain : BaseEntity
    {

        [DataMember]
        public int AgentChannelID { get; set; }

        [DataMember]
        public int AgentRoleMappingID { get; set; }

        [DataMember]
        public int AgentRoleID { get; set; }

        [DataMember]
        public int SecurityGroupID { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public bool IsSalesPerson { get; set; }

        [DataMember]
        public int ApplicationID { get; set; }

        /// <summary>
        /// Each status-related field comes as an int ID and a separate string. Nothing here keeps
        /// the two in step, so callers must set both.
        /// </summary>
        [DataMember]
        public int StatusEntityTypeID { get; set; }

        [DataMember]
        public string StatusEntityType { get; set; }

        [DataMember]
        public int StatusID { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public int StatusReasonID { get; set; }

        [DataMember]
        public string StatusReason { get; set; }
    }
}
