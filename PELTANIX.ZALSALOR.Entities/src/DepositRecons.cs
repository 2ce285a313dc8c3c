using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "DepositRecons", Namespace = Constants.SERVICE_NS)]
    public class DepositRecons : BaseEntity
    {
        /// <summary>
        /// Gets or sets the list of DepositRecon.
        /// </summary>
        [DataMember]
        public List<DepositRecon> DepositReconList { get; set; }
    }
}
