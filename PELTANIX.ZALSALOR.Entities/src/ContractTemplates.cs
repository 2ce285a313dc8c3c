namespace PELTANIX.ZALSALOR.Entities
{
    using PELTANIX.ZALSALOR.Common.Entities;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// /// Entity - List of ContractTemplate
    /// </summary>
    [DataContract(Name = "Contract Templates", Namespace = Constants.SERVICE_NS)]
    public class ContractTemplates : BaseEntity
    {
        /// <summary>
        /// Gets or sets ContractTemplateList.
        /// </summary>
        [DataMember]
        public List<ContractTemplate> ContractTemplateList { get; set; }
    }
}
