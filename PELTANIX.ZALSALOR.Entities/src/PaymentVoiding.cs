/*
 * Payment voiding contracts whose wire names, "Payment Voiding" and "Payment Voidings", contain a
 * space and differ from the class names. Changing those strings changes what clients must send.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class PaymentVoiding
    /// </summary>   
    [DataContract(Name = "Payment Voiding", Namespace = Constants.SERVICE_NM)]
    public class PaymentVoiding : PaymentVoidingMain
    {         
    }
    /// <summary>
    /// Entity class PaymentVoidings
    /// </summary>   
    [DataContract(Name = "Payment Voidings", Namespace = Constants.SERVICE_NM)]
    public class PaymentVoidings : BaseEntity
    {
        /// <summary>
        /// Null until assigned.
        /// </summary>
        [DataMember]
        public List<PaymentVoiding> PaymentVoidingList { get; set; }
    }
}
