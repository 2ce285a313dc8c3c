/*
 * Publishes VoucherCategoryMain under the contract name VoucherCategory, and adds no members.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "VoucherCategory", Namespace = "http://www.contracts.example")]
    public class VoucherCategory : VoucherCategoryMain
    {
    }
}
