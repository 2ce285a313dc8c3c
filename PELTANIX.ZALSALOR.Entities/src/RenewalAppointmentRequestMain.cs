/*
 * Carries a renewal appointment update as a WCF data contract: the agent by ID and name, the
 * transaction, and the IsRejected and IsApproved flags. The two flags are independent bools, so
 * the class itself lets both be true or both be false.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.STS.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The class is used for Updating the Renewal Appointment Request
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class RenewalAppointmentRequestMain : BaseEntity
    { 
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
       public int TransactionID
       {
           get;
           set;
       }

       [DataMember]
       public bool IsRejected
       {
           get;
           set;
       }

       [DataMember]
       public bool IsApproved
       {
           get;
           set;
       }
    }
}
