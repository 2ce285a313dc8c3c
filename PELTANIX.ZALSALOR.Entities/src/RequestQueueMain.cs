using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The class is used RequestQueueMain
    /// </summary>
    [DataContract(Name = "RequestQueueMain", Namespace = "http://www.contracts.example")]
    [Custom("Request Queue Main", "Request Queue Main")]
    public class RequestQueueMain : RequestQueueBase
    {
        /// <summary>
        /// Get or Set Description
        /// </summary>
        [DataMember]
        public string Description { get; set; } 
        /// <summary>
        /// Get or set IsActive
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }
    }
}
