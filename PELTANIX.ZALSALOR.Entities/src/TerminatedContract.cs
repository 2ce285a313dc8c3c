/*
 * Publishes TerminatedContractMain under the contract name TerminatedContract, and adds no
 * members.
 */
using System.Runtime.Serialization;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "TerminatedContract", Namespace = "http://www.contracts.example")]
    public class TerminatedContract : TerminatedContractMain
    {
    }
}
