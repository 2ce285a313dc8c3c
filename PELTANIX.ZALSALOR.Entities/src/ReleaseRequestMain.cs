/*
 * Carries a release request as a WCF data contract: the agent with its code, name, RA role and
 * email, the RA it moves to with name and email, the former RA with name and business phone, and
 * the transaction, onboarding transaction and request IDs. All members are serialized
 * auto-properties with no defaults, so ints read 0 and strings null until they are assigned.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The class is used for Release 
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]  
    [Custom("ReleaseRequestMain", "ReleaseRequestMain")]
    public class ReleaseRequestMain: BaseEntity
    {
        [DataMember]
        public int TransactionID
        {
            get;
            set;
        }
        [DataMember]
        public int AgentID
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
        public string RARole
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

        /// <summary>
        /// OnBoardingTransactionID sits beside TransactionID, so one release refers to two
        /// transactions, and each is a plain int that reads 0 when unset.
        /// </summary>
        [DataMember]
        public int OnBoardingTransactionID {
            get;
            set;
        }
        [DataMember]
        public int RAID {
            get;
            set;
        }
        [DataMember]
        public bool IsApproved {
            get;
            set;  
        }
        [DataMember]
        public string RAName {
            get;
            set;
        }
        /// <summary>
        /// The Old members keep the former RA beside RAID and RAName, so one object carries both
        /// sides of the change.
        /// </summary>
        [DataMember]
        public int OldRAID {
            get;
            set;
        }
        [DataMember]
        public string OldRAName {
            get;
            set;
        }
        [DataMember]
        public string OldRABusinsessPhone {
            get;
            set;
        }
        [DataMember]
        public string AgentEmailID {
            get;
            set;
        }
        [DataMember]
        public string RAEmailID {
            get;
            set;
        }
        [DataMember]
        public int RequestID {
            get;
            set;
        }
        
    }
}
