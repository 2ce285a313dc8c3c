using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Object holds all static members that need to be serialized and exchanged.
    /// Maps to the following database tables
    /// BK_Definition
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    public class ContractNumberBase : BaseEntity
    {
        /// <summary>
        ///Gets and sets ContractNumberID
        /// </summary>
        [DataMember]
        public int ContractNumberID { get; set; }

        /// <summary>
        /// Gets and sets ContractVersionNumber
        /// </summary>
        [DataMember]
        public string ContractVersionNumber { get; set; }

        /// <summary>
        /// Gets and sets TypeID
        /// </summary>
        [DataMember]
        public int TypeID { get; set; }

        /// <summary>
        /// Gets and sets TypeName
        /// </summary>
        [DataMember]
        public string TypeName { get; set; }

    }
}
