/*
 * Gives the carrier remittance cycle base type a data contract name and adds no members.
 */
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract( Namespace = "http://schemas.example", Name = "CarrierRemittanceCycle")]
    public class CarrierRemittanceCycle : CarrierRemittanceCycleMain
    {
    }
}
