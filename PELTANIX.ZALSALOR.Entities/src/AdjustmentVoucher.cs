/*
 * Adjustment voucher entity that takes all its members from AdjustmentVoucherMain and adds none.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AdjustmentVoucher", Namespace = "http://www.ecssi.org")]
    public class AdjustmentVoucher : AdjustmentVoucherMain{}  
}
