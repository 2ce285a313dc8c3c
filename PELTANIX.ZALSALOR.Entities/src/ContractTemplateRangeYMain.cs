using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Object holds all static members that need to be serialized and exchanged.
    /// Maps to the following database tables
    /// BK_AVCSC_ContractRangeCol
    /// </summary>
    [DataContract(Name = "Contract Template RangeY Main", Namespace = "http://www.ecssi.org")]
    public class ContractTemplateRangeYMain : BaseEntity
    {
        /// <summary>
        /// Gets and sets ContractTemplate
        /// </summary>
        [DataMember]
        public ContractTemplateBase ContractTemplate { get; set; }

        /// <summary>
        /// Gets and sets ColValID
        /// </summary>
        [DataMember]
        public int ColValID { get; set; }

        /// <summary>
        /// Gets and sets ColValText
        /// </summary>
        [DataMember]
        public string ColValText { get; set; }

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

        /// <summary>
        /// Gets and sets PaymentModeID
        /// </summary>
        [DataMember]
        public int PaymentModeID { get; set; }

        /// <summary>
        /// Gets and sets RecursiveValue
        /// </summary>
        [DataMember]
        public int RecursiveValue { get; set; }

        /// <summary>
        /// Gets and sets RangeTypeID
        /// </summary>
        [DataMember]
        public int RangeTypeID { get; set; }
    }
}
