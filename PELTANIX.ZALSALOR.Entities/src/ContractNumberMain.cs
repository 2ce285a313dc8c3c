using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{

    /// <summary>
    /// Object holds all static members that need to be serialized and exchanged.
    /// Maps to the following database tables
    /// BK_Definition
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    public class ContractNumberMain : ContractNumberBase
    {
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
        /// Gets and sets DocumentID
        /// </summary>
        [DataMember]
        public int? DocumentID { get; set; }

        /// <summary>
        /// Gets and sets PhysicalPath
        /// </summary>
        [DataMember]
        public string PhysicalPath { get; set; }

        /// <summary>
        /// Gets and sets FileName
        /// </summary>
        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// Gets and sets FileUniqueName
        /// </summary>
        [DataMember]
        public string FileUniqueName { get; set; }

        /// <summary>
        /// Gets and sets IsDefault
        /// </summary>
        [DataMember]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Gets and sets ContractNumberAdditionalInformation
        /// </summary>
        [DataMember]
        public ContractNumberAdditionalInfo ContractNumberAdditionalInformation { get; set; }
        /// <summary>
        /// This is typed as the base record. If a ContractNameMain is assigned, the
        /// DataContractSerializer sends it only when that type is registered as a known type.
        /// Otherwise serialization fails.
        /// </summary>
        [DataMember]
        public ContractNameBase ContractName { get; set; }

    }
}
