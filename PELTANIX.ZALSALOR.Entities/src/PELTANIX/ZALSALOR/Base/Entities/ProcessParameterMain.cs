/*
 * Holds one behaviour name and value for a process, identified by both ProcessID and ProcessCode.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Base.Entities
{
    [DataContract(Name = "ProcessParameterMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class ProcessParameterMain : BaseEntity
    {
        #region Constructors

        public ProcessParameterMain()
            : base()
        {
        }

        #endregion

        #region Perperties

        [DataMember]
        public int ProcessID { get; set; }

        [DataMember]
        public string ProcessCode { get; set; }

        /// <summary>
        /// This name and value pair matches BehaviourName and BehaviourValue on GenericRequestMain;
        /// both are free text with no type of their own.
        /// </summary>
        [DataMember]
        public string BehaviourName { get; set; }

        [DataMember]
        public string BehaviourValue { get; set; }

        #endregion
    }
}
