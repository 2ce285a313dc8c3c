using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for AgencySegment.
    /// </summary>
    [DataContract(Name = "AgencySegment", Namespace = Constants.SERVICE_NS)]
    public class AgencySegment : AgencySegmentMain
    {
        /// <summary>
        /// Gets or sets AgencySegmentList.
        /// </summary>
        [DataMember]
        public List<AgencySegment> AgencySegmentList { get; set; }
    }
}
