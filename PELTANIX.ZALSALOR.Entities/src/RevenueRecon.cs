using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "RevenueRecon", Namespace = Constants.SERVICE_NS)]
    public class RevenueRecon : RevenueReconMain
    {
    }
}
