using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The class is used RequestTypeBase 
    /// </summary>
    [DataContract(Name = "RequestTypeBase", Namespace = "http://www.contracts.example")]
    [Custom("Request Type Base", "Request Type Base")]
    public class RequestTypeBase : BaseEntity
    {
        /// <summary>
        /// Get or Set RequestTypeID
        /// </summary>
        [DataMember]
        public int RequestTypeID { get; set; }  
        /// <summary>
        /// Get or Set RequestName
        /// </summary>
        [DataMember]
        public string RequestName { get; set; }
    }
}
