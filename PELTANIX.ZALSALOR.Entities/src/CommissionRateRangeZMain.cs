using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.ComponentModel.DataAnnotations;


namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This is the Z-axis row. Unlike X, Y and Alpha it has no from and to members, only text
    /// values.
    /// </summary>
    [Custom("CommissionRateRangeZMain", "CommissionRateRangeZMain")]
    [Serializable]        
    [DataContract(Namespace = "http://www.ecssi.org", Name="CommissionRateRangeZMain")]    
 
    /// <summary>
    /// Details of the Commission Rate Details in the Main Table
    /// </summary>                                  
    public class CommissionRateRangeZMain : BaseEntity
    {
        /// <summary>
        /// Get or Set ContractTemplateId
        /// </summary>
        [DataMember]
        public Int32 ContractTemplateId { get; set; }

        /// <summary>
        /// Get or Set ZID
        /// </summary>
        [DataMember]
        public Int32 ZID { get; set; }

        /// <summary>
        /// Get or Set RangeZ
        /// </summary>
        [DataMember]
        public string RangeZ { get; set; }

        /// <summary>
        /// Get or Set RangeZText
        /// </summary>
        [DataMember]
        public string RangeZText { get; set; }
    
        /// <summary>
        /// Get or Set RangeZValText
        /// </summary>
        [DataMember]
        public string RangeZValText { get; set; }

        /// <summary>
        /// Get or Set RangeZValueText
        /// </summary>
        [DataMember]
        public string RangeZValueText { get; set; }

    }
}
