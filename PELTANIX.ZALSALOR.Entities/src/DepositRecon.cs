using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "DepositRecon", Namespace = Constants.SERVICE_NS)]
    public class DepositRecon : DepositReconMain
    {
    }
}
