/*
 * Data contract that carries an agent and a transaction, with its parent transaction and type, a
 * rejection flag and a waive arrangement ID.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The contract name contains spaces and is fixed here, so renaming the class does not change
    /// what clients must send.
    /// </summary>
    [DataContract(Namespace = "http://www.entities.example", Name = "New Appointment RA Approval Main")]
    [CustomAttribute("New Appointment RA Approval Main", "New Appointment RA Approval Main")]
    public class NewAppointmentRAApprovalMain: BaseEntity
    {
        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public string AgentName { get; set; }

        [DataMember]
        public int TransactionID { get; set; }

        [DataMember]
        public int ParentTransactionID { get; set; }

        [DataMember]
        public bool IsRejected { get; set; }

        [DataMember]
        public int WaiveArrangementID { get; set; }

        [DataMember]
        public string ParentTransactionType { get; set; }
    }
}
