/*
 * Collection wrapper that lets a list of AdditionalFee entities be passed as one
 * BaseEntity-derived contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AdditionalFees", Namespace = "http://www.ecssi.org")]
    public class AdditionalFees : BaseEntity
    {
        [DataMember]
        public List<AdditionalFee> AdditionalFeeList { get; set; }
    }
}
