using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The contract name is fixed here rather than taken from the class, so the wire name stays
    /// "ContractNameBase" even if the class is renamed. Both ends of the service must agree on this
    /// name and namespace.
    /// </summary>
    [DataContract(Name = "ContractNameBase", Namespace = "http://www.ecssi.org")]
    [Custom("ContractNameBase", "ContractNameBase")]
    public class ContractNameBase : BaseEntity
    {
        /// <summary>
        /// Contract Definition Identifier
        /// </summary>
        [DataMember]
        public int ContractNameID { get; set; }

        /// <summary>
        /// Contract DefinitionName
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Company
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }

        /// <summary>
        /// Document Folder Path
        /// </summary>
        [DataMember]
        public string DocumentFolderPath { get; set; }
    }
}
