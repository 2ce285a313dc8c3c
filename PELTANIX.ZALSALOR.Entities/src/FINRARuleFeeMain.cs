/*
 * Data-contract record of a fee for a FINRA rule, keyed by FINRARuleID and carrying its contract
 * type and fee type.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The FINRA RuleMain Fee class.
    /// </summary>
    [DataContract(Name = "FINRARuleFeeMain", Namespace = "http://www.contracts.example")]
    public class FINRARuleFeeMain : BaseEntity
    {
        [DataMember]
        public int FINRARuleFeeID { get; set; }
        [DataMember]
        public int FINRARuleID { get; set; }
        [DataMember]
        public int ContractTypeID { get; set; }
        [DataMember]
        public int FeeTypeID { get; set; }
        [DataMember]
        public decimal? Amount { get; set; }
        /// <summary>
        /// Declared int here, whereas FINRARuleAddlDocMain declares ContractType as string, so code
        /// mapping between the two cannot copy the value directly.
        /// </summary>
        [DataMember]
        public int ContractType { get; set; }
        [DataMember]
        public int FeeType { get; set; }
    }
}
