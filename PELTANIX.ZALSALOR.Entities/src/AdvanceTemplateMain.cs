using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The explicit contract Name pins the wire name, so the class can be renamed without affecting
    /// clients.
    /// </summary>
    [DataContract(Name = "AdvanceTemplateMain", Namespace = "http://www.vendor.example")]
	public class AdvanceTemplateMain : AdvanceTemplateBase
	{
        [DataMember]
        public int ChannelID { get; set; }

        [DataMember]
        public int SubChannelID { get; set; }

        [DataMember]
        public int RoleID { get; set; }

        [DataMember]
        public bool IsHomeOfficeTemplate { get; set; }

        /// <summary>
        /// Nullable, so "no cap set" stays distinct from a cap of zero.
        /// </summary>
        [DataMember]
        public decimal? TemplateCapAmount { get; set; }

        /// <summary>
        /// Schedule IDs travel as one string rather than a list. Producer and consumer must agree
        /// on how it is split.
        /// </summary>
        [DataMember]
        public string ScheduleIDs { get; set; }

        /// <summary>
        /// Gets or sets the IsPayMultiAdvance
        /// </summary>
        [DataMember]
        public bool IsPayMultiAdvance { get; set; }

        /// <summary>
        /// Extra template fields live in this nested object, so the core contract keeps its shape
        /// when they change.
        /// </summary>
        [DataMember]
        public AdvanceTemplateAdditionalInfo AdvanceTemplateAdditionalInformation { get; set; }

        /// <summary>
        ///  Gets or sets the TemplateTypeID
        /// </summary>
        [DataMember]
        public int TemplateTypeID { get; set; }

        /// <summary>
        ///  Gets or sets the TemplateType
        /// </summary>
        [DataMember]
        public string TemplateType { get; set; }

        /// <summary>
        ///  Gets or sets the DuplicateAdvanceTemplateID
        /// </summary>
        [DataMember]
        public int DuplicateAdvanceTemplateID { get; set; }

        /// <summary>
        ///  Gets or sets the IsCriteriaDuplicate
        /// </summary>
        [DataMember]
        public bool IsCriteriaDuplicate { get; set; }
    }
}
