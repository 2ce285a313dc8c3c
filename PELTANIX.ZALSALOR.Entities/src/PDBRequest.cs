/*
 * Request entity that adds a RequestSource member typed PDBRequestSource to PDBRequestMain.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PDB Request", Namespace = "http://www.contracts.example")]
    [CustomAttribute("PDB Request", "PDB Request")]
    public class PDBRequest : PDBRequestMain
    {
        [DataMember]
        public PDBRequestSource RequestSource { get; set; }
    }
}
