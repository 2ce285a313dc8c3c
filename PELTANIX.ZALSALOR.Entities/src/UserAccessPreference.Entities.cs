using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.STS.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Class contains the UserAccessPreference details
    /// </summary>
    [DataContract(Name = "UserAccessPreferenceMain", Namespace = "http://www.ecssi.org")]
    public class UserAccessPreferenceMain : BaseEntity
    {
        /// <summary>
        /// Represents UserAccessPreferenceID
        /// </summary>
        [DataMember]
        public int UserPreferenceID { get; set; }
        /// <summary>
        /// Represents the EntityID value
        /// </summary>
        [DataMember]
        public int EntityID { get; set; }
        /// <summary>
        /// Represents the EntityTypeID value
        /// </summary>
        [DataMember]
        public int EntityTypeID { get; set; }
        /// <summary>
        /// Represents the IsOnlineBillingView value
        /// </summary>
        [DataMember]
        public bool IsOnlineBillingView { get; set; }
        /// <summary>
        /// Represents the IsOnlineBillingEdit value
        /// </summary>
        [DataMember]
        public bool IsOnlineBillingEdit { get; set; }
        /// <summary>
        /// Represents the IsEnrollementView value
        /// </summary>
        [DataMember]
        public bool IsEnrollementView { get; set; }
        /// <summary>
        /// Represents the IsEnrollementEdit value
        /// </summary>
        [DataMember]
        public bool IsEnrollementEdit { get; set; }
    }
}
