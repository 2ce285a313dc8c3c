using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Class contains the Opportunity details
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    public class OpportunityBase : BaseEntity
    {
        /// <summary>
        /// Represents Opportunity ID
        /// </summary>
        [DataMember]
        public int OpportunityID
        { get; set; }
        /// <summary>
        /// Represents Subject
        /// </summary>
        [DataMember]
        public string Subject
        { get; set; }
        /// <summary>
        /// Represents Description
        /// </summary>
        [DataMember]
        public string Description
        { get; set; }
    }
}
