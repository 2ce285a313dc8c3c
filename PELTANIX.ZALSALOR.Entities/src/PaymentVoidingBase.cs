/*
 * Base data contract that holds the voiding record's key and its company. PaymentVoidingMain
 * extends it with payment details.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AgentBase", Namespace = "http://contracts.example")]
    public class PaymentVoidingBase : BaseEntity
    {
        [DataMember]
        public int PaymentVoidingID { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

    }
}
