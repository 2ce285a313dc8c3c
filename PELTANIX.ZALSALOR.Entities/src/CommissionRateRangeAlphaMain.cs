using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.ComponentModel.DataAnnotations;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This is the alpha-axis row. Its key is spelled RangeAlphaID here but RangeAlphaId in the
    /// entity, so any mapping between the two needs both spellings.
    /// </summary>
    [Custom("CommissionRateRangeAlphaMain", "CommissionRateRangeAlphaMain")]
    [Serializable]    
    [DataContract(Namespace = "http://www.ecssi.org", Name="CommissionRateRangeAlphaMain")]
    
    /// <summary>
    /// Details of the Commission Rate Details in the Main Table
    /// </summary>
    public class CommissionRateRangeAlphaMain : BaseEntity
    {
        /// <summary>
        /// Get or Set ContractTemplateId
        /// </summary>
        [DataMember]
        public Int32 ContractTemplateId { get; set; }

        /// <summary>
        /// Get or Set RangeAlphaID
        /// </summary>
        [DataMember]
        public Int32 RangeAlphaID { get; set; }

        /// <summary>
        /// Get or Set RangeAlpha
        /// </summary>
        [DataMember]
        public string RangeAlpha { get; set; }

        /// <summary>
        /// Get or Set RangeAlphaText
        /// </summary>
        [DataMember]
        public string RangeAlphaText { get; set; }

        /// <summary>
        /// Get or Set RangeAlphaValText
        /// </summary>
        [DataMember]
        public string RangeAlphaValText { get; set; }

        /// <summary>
        /// Get or Set RangeAlphaFromValue
        /// </summary>
        [DataMember]
        public string RangeAlphaFromValue { get; set; }

        /// <summary>
        /// Get or Set RangeAlphaToValue
        /// </summary>
        [DataMember]
        public string RangeAlphaToValue { get; set; }

    }
}
