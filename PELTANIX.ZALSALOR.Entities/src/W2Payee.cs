/*
 * Entity adding nothing to W2PayeeMain, exposed under the W2Payee contract name.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "W2Payee", Namespace = "http://www.contracts.example")]
    public class W2Payee : W2PayeeMain
    {
    }
}
