/*
 * Wraps a list of AdjustmentVoucher items so a whole set travels as one data contract named
 * AdjustmentVouchers.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AdjustmentVouchers", Namespace = "http://www.contracts.example")]
    public class AdjustmentVouchers : BaseEntity
    {
        [DataMember]
        public List<AdjustmentVoucher> AdjustmentVoucherList { get; set; }
    }
}
