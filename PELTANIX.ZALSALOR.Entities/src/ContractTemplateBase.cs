using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Object holds all static members that need to be serialized and exchanged.
    /// Maps to the following database tables
    /// BK_AVCSC_ContractStructure
    /// </summary>
    [DataContract(Name = "Contract Template Base", Namespace = "http://www.ecssi.org")]
    public class ContractTemplateBase : BaseEntity
    {
        /// <summary>
        /// Gets and sets ContractTemplateId
        /// </summary>
        [DataMember]
        public int ContractTemplateID { get; set; }

        /// <summary>
        /// Gets and sets ContractTemplateCode
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string ContractTemplateCode { get; set; }

        /// <summary>
        /// Gets and sets ContractTemplateName
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string ContractTemplateName { get; set; }

        /// <summary>
        /// Gets and sets ContractTemplateTempGUID
        /// </summary>
        [DataMember]
        public string ContractTemplateTempGUID { get; set; }
        
        /// <summary>
        /// Gets and sets Schedule
        /// </summary>
        [DataMember]
        public ScheduleBase Schedule { get; set; }

        /// <summary>
        /// Gets and sets Company
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
