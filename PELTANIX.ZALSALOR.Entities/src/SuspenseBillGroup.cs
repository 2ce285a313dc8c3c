/*
 * Publishes SuspenseBillGroupMain under the contract name SuspenseBillGroup, and adds no members.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "SuspenseBillGroup", Namespace = "http://www.contracts.example")]
    public class SuspenseBillGroup : SuspenseBillGroupMain
    {
    }
}
