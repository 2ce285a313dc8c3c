using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{ 
    /// <summary>
    /// The common schedule fields; Main, Version, Document and Template records nest or extend it.
    /// AllowHtml on the name and code means they must be encoded when shown.
    /// </summary>
    [DataContract(Name = "ScheduleBase", Namespace = "http://www.contracts.example")]
    public class ScheduleBase : BaseEntity
    {
        /// <summary>
        /// Get or Set ScheduleID
        /// </summary>
        [DataMember]
        public int ScheduleID { get; set; }

        /// <summary>
        /// Get or Set ScheduleName
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string ScheduleName { get; set; }

        /// <summary>
        /// Get or Set ScheduleCode
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string ScheduleCode { get; set; }

        /// <summary>
        /// Get or Set Company
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
