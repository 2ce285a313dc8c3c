using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "BillingGroupDetail", Namespace = Constants.SERVICE_NS)]
    public class BillingGroupDetail : BillingGroupDetailMain
    {
    }
}
