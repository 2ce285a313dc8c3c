/*
 * Publishes AdvanceMain under the contract name Advance, which is taken from the class name.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    public class Advance : AdvanceMain
    {
    }
}
