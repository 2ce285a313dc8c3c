/*
 * Holds pulled state license LOAs: one entity type with no members of its own, and a container
 * that pairs a list of them with a string CRPulledLicenseLOAGUID stored as given.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Pull State License LOA", Namespace = "http://www.ecssi.org")]
    public class PullStateLicenseLOA : PullStateLicenseLOAMain{}

    [DataContract(Name = "Pull State License LOAs", Namespace = "http://www.ecssi.org")]
    public class PullStateLicenseLOAs:BaseEntity
    {
        [DataMember]
        public string CRPulledLicenseLOAGUID { get; set; }  
        
        [DataMember]
        public List<PullStateLicenseLOA> PullStateLicenseLOAList { get; set; }  
    }
}
