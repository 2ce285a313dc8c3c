using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// /// Entity - List of EligibilityCheckList.
    /// </summary>
    [DataContract(Name = "EligibilityCheckList", Namespace = Constants.SERVICE_NS)]
    public class EligibilityCheckList : BaseEntity
    {
        /// <summary>
        /// Gets or sets EligibilityCheck.
        /// </summary>
        [DataMember]
        public List<EligibilityCheck> EligibilityChecks { get; set; }
    }
}
