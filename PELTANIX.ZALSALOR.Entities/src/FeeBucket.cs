/*
 * Fee bucket entity extended with an agent ID and a state, plus a BaseEntity wrapper listing
 * buckets.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "FeeBucket", Namespace = "http://www.calvidex.org")]
    [Custom("FeeBucket", "FeeBucket")]
    public class FeeBucket : FeeBucketMain
    {
        /// <summary>
        /// This is a plain int, so an unset value serializes as 0.
        /// </summary>
        [DataMember]
        public int AgentID { get; set; }

        /// <summary>
        /// Null when not set; nothing here checks its content.
        /// </summary>
        [DataMember]
        public string State { get; set; }
    }

    [DataContract(Name = "FeeBuckets", Namespace = "http://www.calvidex.org")]
    public class FeeBuckets : BaseEntity
    {
        [DataMember]
        public List<FeeBucket> FeeBucketList { get; set; }
    }
}
