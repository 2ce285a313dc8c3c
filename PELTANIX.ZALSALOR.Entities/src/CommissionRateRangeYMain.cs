using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.ComponentModel.DataAnnotations;


namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This is the Y-axis counterpart of the X range row. The explicit contract Name keeps the wire
    /// type name stable.
    /// </summary>
    [Custom("CommissionRateRangeYMain", "CommissionRateRangeYMain")]
    [Serializable]    
    [DataContract(Namespace = "http://www.ecssi.org", Name="CommissionRateRangeYMain")]
    
    /// <summary>
    /// Details of the Commission Rate Details in the Main Table
    /// </summary>
    public class CommissionRateRangeYMain : BaseEntity
    {
        /// <summary>
        /// Get or Set ContractTemplateId
        /// </summary>
        [DataMember]
        public Int32 ContractTemplateId { get; set; }

        /// <summary>
        /// Get or Set YID
        /// </summary>
        [DataMember]
        public Int32 YID { get; set; }

        /// <summary>
        /// Get or Set RangeY
        /// </summary>
        [DataMember]
        public string RangeY { get; set; }

        /// <summary>
        /// Get or Set RangeYText
        /// </summary>
        [DataMember]
        public string RangeYText { get; set; }

        /// <summary>
        /// Get or Set RangeYValText
        /// </summary>
        [DataMember]
        public string RangeYValText { get; set; }

        /// <summary>
        /// Get or Set RangeYFromValue
        /// </summary>
        [DataMember]
        public string RangeYFromValue { get; set; }

        /// <summary>
        /// Get or Set RangeYToValue
        /// </summary>
        [DataMember]
        public string RangeYToValue { get; set; }
    }
}
