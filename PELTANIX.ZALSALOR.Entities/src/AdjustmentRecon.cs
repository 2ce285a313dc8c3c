using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "AdjustmentRecon", Namespace = Constants.SERVICE_NS)]
    public class AdjustmentRecon : AdjustmentReconMain
    {
    }
}
