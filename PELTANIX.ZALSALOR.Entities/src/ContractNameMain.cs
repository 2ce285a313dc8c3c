using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Maps to the following database tables:
    /// BK_Definition
    /// </summary>
    [DataContract(Name = "ContractNameMain", Namespace = "http://www.ecssi.org")]
    [Custom("ContractNameMain", "ContractNameMain")]
    public class ContractNameMain : ContractNameBase
    {
        /// <summary>
        /// Gets and sets NotifyDays
        /// </summary>
        [DataMember]
        public int NotifyDays { get; set; }

        /// <summary>
        /// Gets and sets IsW2
        /// </summary>
        [DataMember]
        public bool IsW2 { get; set; }

        /// <summary>
        /// Gets and sets ContractTypeID
        /// </summary>
        [DataMember]
        public int? ContractTypeID { get; set; }

        /// <summary>
        /// Gets and sets ContractTypeCode
        /// </summary>
        [DataMember]
        public string ContractType { get; set; }

        /// <summary>
        /// Gets and sets ContractNameAdditionalInformation
        /// </summary>
        [DataMember]
        public ContractNameAdditionalInfo ContractNameAdditionalInformation { get; set; }
    }
}
