/*
 * Wraps a list of BackGroundRequest items so a set of requests is sent as one contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BackGroundRequests", Namespace = "http://www.contracts.example")]
    public class BackGroundRequests : BaseEntity
    {
		[DataMemberAttribute]
		public List<BackGroundRequest> BackGroundRequestList { get; set; }
    }
}
