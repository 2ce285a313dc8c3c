using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The class is used  RequestTypeQueueMain
    /// </summary>
    [DataContract(Name = "RequestTypeQueueMain", Namespace = "http://www.contracts.example")]
    [Custom("Request Type Queue Main", "Request Type Queue Main")]
    public class RequestTypeQueueMain : BaseEntity
    {
        /// <summary>
        /// Get or Set Queue
        /// </summary>
        [DataMember]
        public RequestQueueBase Queue { get; set; }
        /// <summary>
        /// Get or Set User
        /// </summary>
        [DataMember]
        public UserBase User { get; set; }
    }
}
