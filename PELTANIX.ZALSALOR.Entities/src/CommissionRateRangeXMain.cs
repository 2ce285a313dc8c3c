using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.ComponentModel.DataAnnotations;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Each row holds one X-axis band of a template. The from and to values are strings, so any
    /// comparison between them has to parse them first.
    /// </summary>
    [Custom("CommissionRateRangeXMain", "CommissionRateRangeXMain")]
    [Serializable]    
    [DataContract(Namespace = "http://www.ecssi.org", Name="CommissionRateRangeXMain")]  
    public class CommissionRateRangeXMain : BaseEntity
    {
        /// <summary>
        /// Get or Set ContractTemplateId
        /// </summary>
        [DataMember]
        public Int32 ContractTemplateId { get; set; }

        /// <summary>
        /// Get or Set XID
        /// </summary>
        [DataMember]
        public Int32 XID { get; set; }

        /// <summary>
        /// Get or Set RangeX
        /// </summary>
        [DataMember]
        public string RangeX { get; set; }

        /// <summary>
        /// Get or Set RangeXText
        /// </summary>
        [DataMember]
        public string RangeXText { get; set; }

        /// <summary>
        /// Get or Set RangeXValText
        /// </summary>
        [DataMember]
        public string RangeXValText { get; set; }

        /// <summary>
        /// Get or Set RangeXFromValue
        /// </summary>
        [DataMember]
        public string RangeXFromValue { get; set; }

        /// <summary>
        /// Get or Set RangeXToValue
        /// </summary>
        [DataMember]
        public string RangeXToValue { get; set; }

    }
}
