/*
 * Publishes RegulatoryActionMain under the contract name RegulatoryAction, and adds no members.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "RegulatoryAction", Namespace = "http://www.contracts.example")]
    public class RegulatoryAction : RegulatoryActionMain
    {
    }
}
