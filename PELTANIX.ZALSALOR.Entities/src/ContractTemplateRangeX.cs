namespace PELTANIX.ZALSALOR.Entities
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Entity Class
    /// </summary>
    [DataContract(Name = "Contract Template RangeX", Namespace = Constants.SERVICE_NS)]
    public class ContractTemplateRangeX : ContractTemplateRangeXMain
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContractTemplateRangeX" /> class.
        /// </summary>
        public ContractTemplateRangeX()
        {
        }
    }
}
