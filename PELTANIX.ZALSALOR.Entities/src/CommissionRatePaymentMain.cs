using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.ComponentModel.DataAnnotations;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// A payment cell is addressed by ContractTemplateId together with its row, column, Z and
    /// optional alpha value IDs. CustomRangeAlphaValId is null when the table has no alpha axis.
    /// ActualValue is text.
    /// </summary>
    [Custom("CommissionRatePaymentMain", "CommissionRatePaymentMain")]
    [Serializable]
    [DataContract(Namespace = "http://www.ecssi.org", Name="CommissionRatePaymentMain")]

    /// <summary>
    /// Details of the Commission Rate Details in the Main Table
    /// </summary>
    public class CommissionRatePaymentMain : BaseEntity
    {
        /// <summary>
        /// Get or Set ContractTemplateId
        /// </summary>
        [DataMember]
        public Int32 ContractTemplateId { get; set; }
        
        /// <summary>
        /// Get or Set TableValueSeq
        /// </summary>
        [DataMember]
        public Int32 TableValueSeq { get; set; }


        /// <summary>
        /// Get or Set RowValId
        /// </summary>
        [DataMember]
        public Int32 RowValId { get; set; }

        /// <summary>
        /// Get or Set ColValId
        /// </summary>
        [DataMember]
        public Int32 ColValId { get; set; }

        /// <summary>
        /// Get or Set ZValId
        /// </summary>
        [DataMember]
        public Int32 ZValId { get; set; }

        /// <summary>
        /// Get or Set CustomRangeAlphaValId
        /// </summary>
        [DataMember]
        public Nullable<Int32> CustomRangeAlphaValId { get; set; }

        /// <summary>
        /// Get or Set RangeZValue
        /// </summary>
        [DataMember]
        public Int32 RangeZValue { get; set; }

        /// <summary>
        /// Get or Set ActualValue
        /// </summary>
        [DataMember]
        public string ActualValue { get; set; }

        /// <summary>
        /// Get or Set PaymentModeId
        /// </summary>
        [DataMember]
        public Int32 PaymentModeId { get; set; }
    }
}
