/*
 * Contact entity used as PDBAgentInfo.PDBContactDetails, adding nothing to its base.
 */
using System.Runtime.Serialization;

using PELTANIX.ZALSALOR.Base.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PDBContact", Namespace = "http://www.contracts.example")]
    public class PDBContact : PDBContactMain
    {
    }
}
