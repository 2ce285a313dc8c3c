/*
 * Wraps a list of OwnerPartnerInfo items so a set of them is sent as one OwnerPartnerInfos
 * contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "OwnerPartnerInfos", Namespace = "http://www.contracts.example")]
    public class OwnerPartnerInfos : BaseEntity
    {
        [DataMember]
        public List<OwnerPartnerInfo> OwnerPartnerInfoList { get; set; }
    }
}
