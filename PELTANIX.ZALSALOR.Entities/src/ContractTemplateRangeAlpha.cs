namespace PELTANIX.ZALSALOR.Entities
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Entity Class
    /// </summary>
    [DataContract(Name = "Contract Template Alpha", Namespace = Constants.SERVICE_NS)]
    public class ContractTemplateRangeAlpha : ContractTemplateRangeAlphaMain
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContractTemplateRangeAlpha" /> class.
        /// </summary>
        public ContractTemplateRangeAlpha()
        {
        }
    }
}
