using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Object holds all static members that need to be serialized and exchanged.
    /// Maps to the following database tables
    /// BK_AVCSC_ContractRangeAlpha
    /// </summary>
    [DataContract(Name = "Contract Template Alpha Main", Namespace = "http://www.ecssi.org")]
    public class ContractTemplateRangeAlphaMain : BaseEntity
    {
        /// <summary>
        /// Gets and sets ContractTemplate
        /// </summary>
        [DataMember]
        public ContractTemplateBase ContractTemplate { get; set; }

        /// <summary>
        /// Gets and sets CustomRangeValID
        /// </summary>
        [DataMember]
        public int CustomRangeValID { get; set; }

        /// <summary>
        /// Gets and sets CustomRangeValText
        /// </summary>
        [DataMember]
        public string CustomRangeValText { get; set; }

        /// <summary>
        /// Gets and sets FromValue
        /// </summary>
        [DataMember]
        public decimal FromValue { get; set; }

        /// <summary>
        /// Gets and sets ToValue
        /// </summary>
        [DataMember]
        public decimal ToValue { get; set; }
    }
}
