/*
 * Extends the arrangement contract with a nested arrangement and with lists of payees, splits and
 * peer arrangements.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Arrangement", Namespace = "http://www.contracts.example")]
    public class Arrangement : ArrangementMain
    {
        /// <summary>
        /// RAArrangement and PeerArrangement.Arrangement both point back to this type, so with
        /// default serializer settings any loop in the graph makes serialization throw.
        /// </summary>
        [DataMember]
        public Arrangement RAArrangement { get; set; }
        [DataMember]
        public List<AgentPayee> AgentPayeeList { get; set; }
        [DataMember]
        public List<ArrangementSplit> ArrangementSplitList { get; set; }
        [DataMember]
        public List<PeerArrangement> PeerArrangementList { get; set; }
    }
}
