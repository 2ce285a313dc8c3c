/*
 * Publishes ApplySuspenseBatchMain under the contract name ApplySuspenseBatch, and adds no
 * members.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ApplySuspenseBatch", Namespace = "http://www.contracts.example")]
    public class ApplySuspenseBatch : ApplySuspenseBatchMain
    {
    }
}
