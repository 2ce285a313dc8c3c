using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity Class for Contract Template Payment
    /// </summary>
    [DataContract(Name = "Contract Template Payment", Namespace = Constants.SERVICE_NS)]
    public class ContractTemplatePayment : ContractTemplatePaymentMain
    {
        /// <summary>
        /// Gets or sets Range X.
        /// </summary>
        [DataMember]
        public ContractTemplateRangeX RangeX { get; set; }
        /// <summary>
        /// Gets or sets Range Y.
        /// </summary>
        [DataMember]
        public ContractTemplateRangeY RangeY { get; set; }
        /// <summary>
        /// Gets or sets Range Alpha.
        /// </summary>
        [DataMember]
        public ContractTemplateRangeAlpha RangeAlpha { get; set; }
    }
}
