/*
 * Publishes BackGroundRequestMain under the contract name BackGroundRequest, and adds no members.
 */
using System.Runtime.Serialization;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BackGroundRequest", Namespace = "http://www.contracts.example")]
    public class BackGroundRequest : BackGroundRequestMain
    {
    }
}
