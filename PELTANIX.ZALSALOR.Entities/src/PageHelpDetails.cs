using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for pageHelpDetails.
    /// </summary>
    [DataContract(Name = "PageHelpDetails", Namespace = Constants.SERVICE_NS)]
    public class PageHelpDetails : PageHelpBase
    {
        /// <summary>
        /// Gets or sets the list of PageHelpDetails.
        /// </summary>
        [DataMember]
        public List<PageHelpDetail> PageHelpDetailList { get; set; }
    }
}
