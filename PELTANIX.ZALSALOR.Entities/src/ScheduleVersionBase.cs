using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Schedule and Company are separate references and can differ or be null; VersionNumber is
    /// text, so do not sort it as a number.
    /// </summary>
    [DataContract(Name = "ScheduleVersionBase", Namespace = "http://www.contracts.example")]
    public class ScheduleVersionBase : BaseEntity
    {
        /// <summary>
        /// Get or Set Schdule
        /// </summary>
        [DataMember]
        public ScheduleBase Schedule { get; set; }

        /// <summary>
        /// Get or Set VersionID
        /// </summary>
        [DataMember]
        public int VersionID { get; set; }

        /// <summary>
        /// Get or Set VersionNumber
        /// </summary>
        [DataMember]
        public string VersionNumber { get; set; }

        /// <summary>
        /// Get or Set Company
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }

    }
}
