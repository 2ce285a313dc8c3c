using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Object holds all static members that need to be serialized and exchanged.
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    public class ContractNameProductAuthorityMain : BaseEntity
    {
        /// <summary>
        /// Gets and sets ContractNameProductAuthorityID
        /// </summary>
        [DataMember]
        public int ContractNameProductAuthorityID { get; set; }

        /// <summary>
        /// Gets and sets ProductAuthorityID
        /// </summary>
        [DataMember]
        public int ProductAuthorityID { get; set; }

        /// <summary>
        /// Gets and sets ProductAuthorityName
        /// </summary>
        [DataMember]
        public string ProductAuthorityName { get; set; }
        
        /// <summary>
        /// Gets and sets StartDate
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets and sets EndDate
        /// </summary>
        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets and sets ContractNameProductAuthorityAdditionalInformation
        /// </summary>
        [DataMember]
        public ContractNameProductAuthorityAdditionalInfo ContractNameProductAuthorityAdditionalInformation { get; set; }

        /// <summary>
        /// Gets and sets ContractName
        /// </summary>
        [DataMember]
        public ContractNameBase ContractName { get; set; }
    }
}
