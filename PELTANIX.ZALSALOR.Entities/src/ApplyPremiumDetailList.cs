/*
 * Wraps a list of ApplyPremiumDetail items in one contract, so a set of details can travel without
 * a parent ApplyPremium.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ApplyPremiumDetailList", Namespace = "http://www.contracts.example")]
    public class ApplyPremiumDetailList : BaseEntity
    {
        [DataMember]
        public List<ApplyPremiumDetail> ApplyPremiumDetails { get; set; }
    }
}
