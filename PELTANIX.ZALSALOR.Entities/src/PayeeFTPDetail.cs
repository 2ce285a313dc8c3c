/*
 * Entity declaring nothing beyond PayeeFTPDetailMain, exposed under the PayeeFTPDetail contract
 * name.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PayeeFTPDetail", Namespace = "http://www.contracts.example")]
    public class PayeeFTPDetail : PayeeFTPDetailMain
    {
    }
}
