/*
 * Serializable hierarchy-transfer preview. The base type holds a preview ID, the current Agent and
 * a NewAgentBase, and the Main type adds an as-of date.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Web;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example", Name = "HierarchyTransferPreviewBase")]
    public class HierarchyTransferPreviewBase : BaseEntity
    {
        [DataMember]
        public int HierarchyPreviewID { get; set; }

        [DataMember]
        public AgentBase Agent { get; set; }

        [DataMember]
        public AgentBase NewAgentBase { get; set; }
    }

    [DataContract(Namespace = "http://www.vendor.example", Name = "HierarchyTransferPreviewMain")]
    public class HierarchyTransferPreviewMain : HierarchyTransferPreviewBase
    {
        /// <summary>
        /// Not nullable, so an unset date is DateTime.MinValue and is still serialized.
        /// </summary>
        [DataMember]
        public DateTime ASOFDate { get; set; }
    }
}
