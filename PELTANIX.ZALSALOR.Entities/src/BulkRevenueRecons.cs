using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "BulkRevenueRecons", Namespace = Constants.SERVICE_NS)]
    public class BulkRevenueRecons : BaseEntity
    {
        /// <summary>
        /// Gets or sets the list of BulkRevenueRecon.
        /// </summary>
        [DataMember]
        public List<RevenueRecon> BulkRevenueReconList { get; set; }
    }
}
