/*
 * Policy transfer entity with a list of replaced policy agent records, plus a BaseEntity wrapper
 * that carries transfers together with a preview ID and a TransferOption.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PolicyTransfer", Namespace = "http://www.calvidex.org")]
    public class PolicyTransfer : PolicyTransferMain
    {
        [DataMember]
        public List<ReplacedPolicyAgentInfo> ReplacedPolicyAgentList { get; set; }
    }

    [DataContract(Name = "PolicyTransfers", Namespace = "http://www.calvidex.org")]
    public class PolicyTransfers : BaseEntity
    {
        [DataMember]
        public List<PolicyTransfer> PolicyTransferList { get; set; }

        /// <summary>
        /// This is a plain int, so it reads 0 when never set or when absent from the payload.
        /// </summary>
        [DataMember]
        public int PreviewTransferID { get; set; }

        [DataMember]
        public TransferOption TransferOption { get; set; }
    }
}
