namespace PELTANIX.ZALSALOR.Entities
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Entity Class
    /// </summary>
    [DataContract(Name = "Contract Template RangeY", Namespace = Constants.SERVICE_NS)]
    public class ContractTemplateRangeY : ContractTemplateRangeYMain
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContractTemplateRangeY" /> class.
        /// </summary>
        public ContractTemplateRangeY()
        {
        }
    }
}
