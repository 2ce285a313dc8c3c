using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The class is used RequestTypeMain
    /// </summary>
    [DataContract(Name = "RequestTypeMain", Namespace = "http://www.contracts.example")]
    [Custom("RequestTypeMain", "RequestTypeMain")]
    public class RequestTypeMain : RequestTypeBase
    {
        /// <summary>
        /// Get or Set CategoryID
        /// </summary>
        [DataMember]
        public int CategoryID { get; set; }
        /// <summary>
        /// Get or Set SubcategoryID
        /// </summary>
        [DataMember]
        public int SubcategoryID { get; set; }
        /// <summary>
        /// Get or Set AssignedToTypeID
        /// </summary>
        [DataMember]
        public int AssignedToTypeID { get; set; }
        /// <summary>
        /// Get or Set AssignedToType
        /// </summary>
        [DataMember]
        public string AssignedToType { get; set; }
        /// <summary>
        /// Get or Set Template
        /// </summary>
        [DataMember]
        public string Template { get; set; }
        /// <summary>
        /// Get or Set ApprovalRequired
        /// </summary>
        [DataMember]
        public bool ApprovalRequired { get; set; }
        /// <summary>
        /// Set or Get ApprovingUserID
        /// </summary>
        [DataMember]
        public int? ApprovingUserID { get; set; }
    }
}
