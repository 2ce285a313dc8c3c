/*
 * Data-contract record linking a document to a FINRA rule through FINRARuleID. It has no logic.
 * Each DataMember property is serialized under its own property name, so renaming a property
 * changes the wire contract, while the type's wire name stays fixed by the DataContract attribute.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The FINRARuleAddlDocMain class.
    /// </summary>
    [DataContract(Name = "FINRARuleAddlDocMain", Namespace = "http://www.contracts.example")]
    public class FINRARuleAddlDocMain : BaseEntity
    {
        [DataMember]
        public int FINRARuleAddlDocID { get; set; }
        [DataMember]
        public int FINRARuleID { get; set; }
        [DataMember]
        public int ContractTypeID { get; set; }
        [DataMember]
        public string ContractType { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Url { get; set; }

        /// <summary>
        /// Nested object from the Custom.Entities namespace, serialized as part of this record; it
        /// is null when not set or not present in incoming data.
        /// </summary>
        [DataMember]
        public PELTANIX.ZALSALOR.Custom.Entities.FINRARuleDocumentAdditionalInfo FINRARuleDocumentAdditionalInformation { get; set; }
        [DataMember]
        public int? DocumentID { get; set; }
        [DataMember]
        public string PhysicalPath { get; set; }
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public string FileUniqueName { get; set; }
        [DataMember]
        public int ApplicableToID { get; set; }   
    }
}
