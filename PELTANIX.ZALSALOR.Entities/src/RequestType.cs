/*
 * Request type entity that adds a list of RequestTypeQueue entries to RequestTypeMain; the list is
 * null until set.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "RequestType", Namespace = "http://www.contracts.example")]
    [CustomAttribute("Request Type", "Request Type")]
    public class RequestType : RequestTypeMain
    {
        [DataMember]
        public List<RequestTypeQueue> QueueList { get; set; }
    }
}
