/*
 * Data contract for one named span row of a recursive payment or deduction option, linked by
 * PayDedRecursiveOptionID. It holds a From/To range as doubles and a decimal ActualValue.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PaymentAndDeductionValueMain", Namespace = "http://schemas.example")]
    public class PaymentAndDeductionValueMain : BaseEntity
    {                
        [DataMember]
        public int PayDedTableValueID { get; set; }
        [DataMember]
        public int PayDedRecursiveOptionID { get; set; }
        [DataMember]
        public string SpanName { get; set; }
        /// <summary>
        /// The bounds are doubles while ActualValue is a decimal. Nothing here keeps FromValue at
        /// or below ToValue.
        /// </summary>
        [DataMember]
        public double FromValue { get; set; }
        [DataMember]
        public double ToValue { get; set; }
        [DataMember]
        public decimal ActualValue { get; set; }
      
    }
}
