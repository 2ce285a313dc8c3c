using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Holds references only; the file details are in ScheduleDocumentMain.
    /// </summary>
    [DataContract(Name = "ScheduleDocumentBase", Namespace = "http://www.contracts.example")]
    public class ScheduleDocumentBase : BaseEntity
    {
        /// <summary>
        /// Set or Get ScheduleDocumentID
        /// </summary>
        [DataMember]
        public int ScheduleDocumentID { get; set; }
        /// <summary>
        /// Get or Set Schedule
        /// </summary>
        [DataMember]
        public ScheduleBase Schedule { get; set; }

        /// <summary>
        /// Get or Set Company
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
