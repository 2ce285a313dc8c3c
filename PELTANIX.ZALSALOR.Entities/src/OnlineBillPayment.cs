/*
 * Exposes the bill payment base under the contract name "OnlineBillPayment" without adding any
 * members.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "OnlineBillPayment", Namespace = Constants.SERVICE_NM)]
    public class OnlineBillPayment : OnlineBillPaymentMain
    {
    }
}
