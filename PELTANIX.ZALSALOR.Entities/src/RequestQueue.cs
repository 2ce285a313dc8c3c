/*
 * Queue entity that adds a list of SecurityTeam items to RequestQueueMain; the list is null until
 * set.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "RequestQueue", Namespace = "http://www.contracts.example")]
    [CustomAttribute("Request Queue", "Request Queue")]
    public class RequestQueue : RequestQueueMain
    {
        [DataMember]
        public List<SecurityTeam> TeamList { get; set; }
    }
}
