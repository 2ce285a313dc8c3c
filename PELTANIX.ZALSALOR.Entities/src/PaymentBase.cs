/*
 * Common base for payment contracts such as AgentPaymentMain. It holds a bank transaction ID, an
 * entity ID and type, and references to agent, company and payee contracts.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = FrameConstants.WCF_Entity_NameSpace, Name = "PaymentBase")]
    public class PaymentBase : BaseEntity
    {
        [DataMember]
        public int BankTransactionID { get; set; }

        /// <summary>
        /// The reference members are nested contracts that may be null when the sender leaves them
        /// unset.
        /// </summary>
        [DataMember]
        public AgentBase Agent { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public int EntityTypeID { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        [DataMember]
        public PayeeBase Payee { get; set; }
    }
}//end namespace ZalsalorEntitites
