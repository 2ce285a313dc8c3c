/*
 * Publishes ApplySuspenseBillGroupAndDescriptionMain under a contract name that matches the class,
 * and adds no members of its own.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ApplySuspenseBillGroupAndDescription", Namespace = "http://www.contracts.example")]
    public class ApplySuspenseBillGroupAndDescription : ApplySuspenseBillGroupAndDescriptionMain
    {
    }
}
