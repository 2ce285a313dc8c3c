using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Object holds all static members that need to be serialized and exchanged.
    /// Maps to the following database tables
    /// BK_AVCSC_ContractPayments
    /// </summary>
    [DataContract(Name = "Contract Template Payment Main", Namespace = "http://www.ecssi.org")]
    public class ContractTemplatePaymentMain : BaseEntity
    {
        /// <summary>
        /// Gets and sets ContractTemplate
        /// </summary>
        [DataMember]
        public ContractTemplateBase ContractTemplate { get; set; }

        /// <summary>
        /// Gets and sets ActualValue
        /// </summary>
        [DataMember]
        public decimal ActualValue { get; set; }

        /// <summary>
        /// Gets and sets RangeZDetailText
        /// </summary>
        [DataMember]
        public string RangeZDetailText { get; set; }

        /// <summary>
        /// Gets and sets RangeZDetailID
        /// </summary>
        [DataMember]
        public int RangeZDetailID { get; set; }

        /// <summary>
        /// Gets and sets TableValueSeq
        /// </summary>
        [DataMember]
        public int TableValueSeq { get; set; }

        /// <summary>
        /// Gets and sets PaymentModeID
        /// </summary>
        [DataMember]
        public int PaymentModeID { get; set; }

        /// <summary>
        /// Gets and sets ZValID
        /// </summary>
        [DataMember]
        public int ZValID { get; set; }


    }
}
