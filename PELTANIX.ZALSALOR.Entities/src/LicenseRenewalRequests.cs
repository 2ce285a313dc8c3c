using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "LicenseRenewalRequests", Namespace = Constants.SERVICE_NS)]
    public class LicenseRenewalRequests : BaseEntity
    {
        /// <summary>
        /// Gets or sets the list of LicenseRenewalRequest.
        /// </summary>
        [DataMember]
        public List<LicenseRenewalRequest> LicenseRenewalRequestList { get; set; }
    }
}
