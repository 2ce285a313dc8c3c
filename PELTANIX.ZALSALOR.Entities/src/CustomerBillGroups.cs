using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "CustomerBillGroups", Namespace = Constants.SERVICE_NS)]
    public class CustomerBillGroups : BaseEntity
    {
        /// <summary>
        /// Gets or sets the list of CustomerBillGroup.
        /// </summary>
        [DataMember]
        public List<CustomerBillGroup> CustomerBillGroupList { get; set; }
    }
}
