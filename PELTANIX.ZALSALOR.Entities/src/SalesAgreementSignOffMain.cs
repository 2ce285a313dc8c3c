/*
 * Carries a sales agreement sign-off as a WCF data contract: the transaction and its parent, the
 * agent, the contract name and number IDs, and an IsReject flag that reads false until set.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The class is used for Sales Agreement Sign Off 
    /// </summary> 
    [DataContract(Namespace = "http://www.contracts.example")] 
    public class SalesAgreementSignOffMain : BaseEntity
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
       /// <summary>
       /// ContractNameID and ContractNumberID are separate ints, so a sign-off names both by ID,
       /// and each reads 0 when unset.
       /// </summary>
       [DataMember]
        public int ContractNameID
       {
           get;
           set;
       }
       [DataMember]
       public int ContractNumberID
       {
           get;
           set;
       }
       [DataMember]
       public int ParentTransactionID 
       {
           get;
           set;
       }
       [DataMember]
       public bool IsReject  
       {
           get;
           set;
       }
    }
}
