/*
 * Value entry that PayDedRecursiveOption lists; it adds nothing to PaymentAndDeductionValueMain.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PaymentAndDeductionValue", Namespace = "http://www.contracts.example")]
    public class PaymentAndDeductionValue : PaymentAndDeductionValueMain
    {
    }
}
