using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// ContracttemplateID keeps its spelling because it is the serialized member name.
    /// </summary>
    [DataContract(Name = "ScheduleContractTemplateMain", Namespace = "http://www.contracts.example")]
    public class ScheduleContractTemplateMain : BaseEntity
    {
        /// <summary>
        /// Get or Set ScheduleTemplateID
        /// </summary>
        [DataMember]
        public int ScheduleTemplateID { get; set; }
        /// <summary>
        /// Get or Set Schedule
        /// </summary>
        [DataMember]
        public ScheduleBase Schedule { get; set; }

        /// <summary>
        /// Get or Set Template ID
        /// </summary>
        [DataMember]
        public int ContracttemplateID { get; set; }

        /// <summary>
        /// Get or Set Company
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }


    }
}
