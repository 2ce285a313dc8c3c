using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The contract name is the class name, even though the file is named ...Base.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class AgentAdvanceScheduleMain : BaseEntity
    {
        /// <summary>
        /// Zero on an unsaved record, since a missing int deserializes as 0.
        /// </summary>
        [DataMember]
        public int AgentAdvanceScheduleID { get; set; }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>
        /// The start date.
        /// </value>
        [DataMember]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>
        /// The end date.
        /// </value>
        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// This is an int here, while AdvanceMain.PayToHierarchy is a bool. Do not map one onto the
        /// other blindly.
        /// </summary>
        [DataMember]
        public int PayToHierarchy { get; set; }

        /// <summary>
        /// Carried beside PayToHierarchy. Its values are not defined in this record.
        /// </summary>
        [DataMember]
        public int PayToHierarchyType { get; set; }

        /// <summary>
        /// In grid IsSchedule or Single Advance
        /// </summary>
        [DataMember]
        public bool IsSchedule { get; set; }

        /// <summary>
        /// The nested references below may each be null after deserialization. Check them before
        /// dereferencing.
        /// </summary>
        [DataMember]
        public AgentBase Agent { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        /// <summary>
        /// The record references both a schedule and a template. IsSchedule indicates which kind of
        /// row it is.
        /// </summary>
        [DataMember]
        public AdvanceTemplateScheduleBase AdvanceTemplateSchedule { get; set; }

        /// <summary>
        /// This is the base type, so only template header fields travel here.
        /// </summary>
        [DataMember]
        public AdvanceTemplateBase AdvanceTemplate { get; set; }

        /// <summary>
        ///  Gets or sets the Contract ID
        /// </summary>
        [DataMember]
        public int ContractID { get; set; }

        /// <summary>
        ///  Gets or sets the Contract Code
        /// </summary>
        [DataMember]
        public string ContractCode { get; set; }
    }
}
