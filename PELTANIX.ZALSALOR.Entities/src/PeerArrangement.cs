/*
 * Extends the peer arrangement contract with the Arrangement it refers to, and that Arrangement
 * can hold further peers.
 */
using System.Runtime.Serialization;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PeerArrangement", Namespace = "http://www.contracts.example")]
    public class PeerArrangement : PeerArrangementMain
    {
        [DataMember]
        public Arrangement Arrangement { get; set; }
    }
}
