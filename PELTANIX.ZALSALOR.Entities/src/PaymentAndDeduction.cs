/*
 * Entity declaring nothing beyond PaymentAndDeductionMain, exposed under the PaymentAndDeduction
 * contract name.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;
namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PaymentAndDeduction", Namespace = "http://www.contracts.example")]
    public class PaymentAndDeduction : PaymentAndDeductionMain
    {
    }
}
