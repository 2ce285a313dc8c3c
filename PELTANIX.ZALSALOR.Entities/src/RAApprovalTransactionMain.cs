/*
 * Carries one RA approval transaction as a WCF data contract: the agent being approved, its
 * principal agent, the channel and role names, and the transaction with its parent transaction.
 * Every member is an auto-property marked DataMember, so each one is serialized, and none has
 * logic, defaults or checks.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The class is used for RA Approval Transaction  
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    [Custom("RAApprovalTransactionMain", "RAApprovalTransactionMain")]
    public class RAApprovalTransactionMain : BaseEntity
    {
        /// <summary>
        /// No DataContract Name is given, so the wire contract name is the class name, and renaming
        /// the class changes the contract that peers must match.
        /// </summary>
        [DataMember]
        public int AgentID 
        {
            get;
            set;
        }

        [DataMember]
        public string AgentCode
        {
            get;
            set;
        }
        [DataMember]
        public string AgentName
        {
            get;
            set;
        }

        [DataMember]
        public string SSN
        {
            get;
            set;
        }
        [DataMember]
        public int PrincipalAgentID
        {
            get;
            set;
        }
        [DataMember]
        public string PrincipalAgentCode
        {
            get;
            set;
        }
        [DataMember]
        public string PrincipalAgentName
        {
            get;
            set;
        }
        [DataMember]
        public string PrincipalAgentSSN
        {
            get;
            set;
        }
        [DataMember]
        public string ChannelName
        {
            get;
            set;
        }
        [DataMember]
        public string RoleName
        {
            get;
            set;
        }
        [DataMember]
        public int TransactionID
        {
            get;
            set;
        }
        [DataMember]
        public int ParentTransactionID {
            get;
            set;
        }
        /// <summary>
        /// IsRejected reads false until it is set, so an untouched transaction looks not rejected.
        /// </summary>
        [DataMember]
        public bool IsRejected {
            get;
            set;
        }
    }
}
