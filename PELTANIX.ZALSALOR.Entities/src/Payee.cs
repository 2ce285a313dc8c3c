/*
 * Payee entity with a fixed contract name and no members of its own.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Payee", Namespace = "http://www.contracts.example")]
    public class Payee : PayeeMain
    {
    }
}
