using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Object holds all static members that need to be serialized and exchanged.
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    public class ContractNameCarrierMain : BaseEntity
    {
        /// <summary>
        /// Gets and sets ContractNameCarrierID
        /// </summary>
        [DataMember]
        public int ContractNameCarrierID { get; set; }

        /// <summary>
        /// Gets and sets IsDefault
        /// </summary>
        [DataMember]
        public bool IsDefault { get; set; }
        
        /// <summary>
        /// Gets and sets CarrierID
        /// </summary>
        [DataMember]
        public int CarrierID { get; set; }

        /// <summary>
        /// Gets and sets CarrierName
        /// </summary>
        [DataMember]
        public string CarrierName { get; set; }

        /// <summary>
        /// Gets and sets ContractName
        /// </summary>
        [DataMember]
        public ContractNameBase ContractName { get; set; }
    }
}
