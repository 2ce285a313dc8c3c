/*
 * Defines a flat data contract for one agent-and-contract row: agent, contract and its status and
 * date range, entity, carrier, and a WhereQuery string. DataContractSerializer writes it under the
 * shared contracts namespace. It has no logic, so values pass unchanged between callers and the
 * serializer.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContractAttribute(Name = "ReceiverMain", Namespace = "http://www.contracts.example")]
    [Custom("ReceiverMain", "ReceiverMain")]
    public class ReceiverMain : Common.Entities.BaseEntity
    {
        [DataMemberAttribute()]
        public int AgentID { get; set; }

        [DataMemberAttribute()]
        public string FullName { get; set; }

        [DataMemberAttribute()]
        public string AgentCode { get; set; }

        [DataMemberAttribute()]
        public int ContractID { get; set; }

        [DataMemberAttribute()]
        public string ContractName { get; set; }

        [DataMemberAttribute()]
        public string ContractStatus { get; set; }

        /// <summary>
        /// ContractStatusDate, ContractFromDate and ContractToDate are non-nullable. A date left
        /// out of incoming data therefore deserializes as DateTime.MinValue rather than null.
        /// </summary>
        [DataMemberAttribute()]
        public DateTime ContractStatusDate { get; set; }

        [DataMemberAttribute()]
        public DateTime ContractFromDate { get; set; }

        [DataMemberAttribute()]
        public DateTime ContractToDate { get; set; }

        [DataMemberAttribute()]
        public int EntityID { get; set; }

        [DataMemberAttribute()]
        public string EntityName { get; set; }

        [DataMemberAttribute()]
        public int EntityTypeID { get; set; }

        [DataMemberAttribute()]
        public int UniqueEntityID { get; set; }

        [DataMemberAttribute()]
        public string WhereQuery { get; set; }

        [DataMemberAttribute()]
        public int CarrierID { get; set; }
    }
}
