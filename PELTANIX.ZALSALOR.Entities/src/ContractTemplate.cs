namespace PELTANIX.ZALSALOR.Entities
{
    using PELTANIX.ZALSALOR.Common.Entities;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Entity for Contract Template
    /// </summary>
    [DataContract(Name = "Contract Template", Namespace = Constants.SERVICE_NS)]
    public class ContractTemplate : ContractTemplateMain
    {
        /// <summary>
        /// Gets or sets ContractTemplateRangeAlpha.
        /// </summary>
        [DataMember]
        public List<ContractTemplateRangeAlpha> ContractTemplateRangeAlphaList { get; set; }
        /// <summary>
        /// Gets or sets ContractTemplateRangeX.
        /// </summary>
        [DataMember]
        public List<ContractTemplateRangeX> ContractTemplateRangeXList { get; set; }
        /// <summary>
        /// Gets or sets ContractTemplateRangeY.
        /// </summary>
        [DataMember]
        public List<ContractTemplateRangeY> ContractTemplateRangeYList { get; set; }
        /// <summary>
        /// Gets or sets ContractTemplatePayment.
        /// </summary>
        [DataMember]
        public List<ContractTemplatePayment> ContractTemplatePaymentList { get; set; }

        /// <summary>
        /// User-defined fields carrying the template's criteria configuration, serialized alongside
        /// the range and payment lists. The serializer only sets these lists when present in the
        /// message, so any of them may be null after deserialization.
        /// </summary>
        [DataMember]
        public List<UDField> CTTemplateCriteriaConfigFields { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="ContractTemplate" /> class.
        /// </summary>
        public ContractTemplate()
        {
        }
    }
}
