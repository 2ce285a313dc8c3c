/*
 * Agent payment entity whose three IDs start at -1, plus a BaseEntity wrapper carrying a list of
 * payments under the contract names Agent Payment and Agent Payments.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Agent Payment", Namespace = "http://www.calvidex.org")]
    public class AgentPayment : AgentPaymentMain
    {
        /// <summary>
        /// The -1 presets apply only to objects built with new. DataContractSerializer skips
        /// constructors, so deserialized payments keep payload or default values.
        /// </summary>
        public AgentPayment()
        {
            PaymentMethodID = -1;
            AccountTypeID = -1;
            FrequencyID = -1;
        }
    }
    [DataContract(Name = "Agent Payments", Namespace = "http://www.calvidex.org")]
    public class AgentPayments : BaseEntity
    {
        [DataMember]
        public List<AgentPayment> AgentPaymentList { get; set; }
    }
}
