/*
 * Entry held in RequestType.QueueList; declares nothing beyond RequestTypeQueueMain.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "RequestTypeQueue", Namespace = "http://www.contracts.example")]
    [CustomAttribute("Request Type Queue", "Request Type Queue")]
    public class RequestTypeQueue : RequestTypeQueueMain
    {
    }
}
