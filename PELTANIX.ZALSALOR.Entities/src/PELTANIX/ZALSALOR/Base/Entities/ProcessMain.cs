/*
 * Describes a process definition: its ID, name and code, parent process, sequence number, request
 * behaviour and type, a workflow event code and an on-behalf-of value.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Base.Entities
{
    [DataContract(Name = "ProcessMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class ProcessMain : BaseEntity
    {
        #region Constructors

        public ProcessMain()
            : base()
        {
        }

        #endregion

        #region Perperties

        [DataMember]
        public int ProcessID { get; set; }

        [DataMember]
        public string ProcessName { get; set; }

        /// <summary>
        /// ParentProcessID and SequenceNo are non-nullable ints, so a process with no parent or
        /// order still carries 0.
        /// </summary>
        [DataMember]
        public int ParentProcessID { get; set; }

        [DataMember]
        public int SequenceNo { get; set; }

        [DataMember]
        public string ProcessCode { get; set; }

        [DataMember]
        public int RequestBehaviourID { get; set; }

        [DataMember]
        public int RequestTypeID { get; set; }

        [DataMember]
        public string WorkflowEventCode { get; set; }

        /// <summary>
        /// OnBehalfOF has a capital F, unlike OnBehalfOf on GenericRequestMain, so the two
        /// serialized member names differ.
        /// </summary>
        [DataMember]
        public string OnBehalfOF { get; set; }
        #endregion
    }
}
