using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The class is used RequestQueueBase 
    /// </summary>
    [DataContract(Name = "RequestQueueBase", Namespace = "http://www.contracts.example")]
    [Custom("Request Queue Base", "Request Queue Base")]
    public class RequestQueueBase : BaseEntity
    {
        /// <summary>
        /// Get or Set QueueID
        /// </summary>
        [DataMember]
        public int QueueID { get; set; }  
        /// <summary>
        /// Get or set QueueName
        /// </summary>
        [DataMember]
        public string QueueName { get; set; }
    }
}
