/*
 * Entity adding nothing to PaymentDeductionMain, under the PaymentDeduction contract name.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PaymentDeduction", Namespace = "http://www.contracts.example")]
    public class PaymentDeduction : PaymentDeductionMain
    {

    }
}
