/*
 * Entity adding nothing to PreferredCurrencyMain; its contract name defaults to the class name.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    public class PreferredCurrency : PreferredCurrencyMain
    {

    }
}
