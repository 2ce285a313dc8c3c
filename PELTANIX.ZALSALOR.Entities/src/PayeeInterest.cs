/*
 * Entity declaring nothing beyond PayeeInterestMain, exposed under the PayeeInterest contract
 * name.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;
namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PayeeInterest", Namespace = "http://www.contracts.example")]
    public class PayeeInterest : PayeeInterestMain
    {
    }
}
