/*
 * Publishes OwnerPartnerInfoMain under the contract name OwnerPartnerInfo, and adds no members.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "OwnerPartnerInfo", Namespace = "http://www.contracts.example")]
    public class OwnerPartnerInfo : OwnerPartnerInfoMain
    {
    }
}
