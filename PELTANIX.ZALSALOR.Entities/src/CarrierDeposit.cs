using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "CarrierDeposit", Namespace = Constants.SERVICE_NS)]
    public class CarrierDeposit : CarrierDepositMain
    {
    }
}
