using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "CustomerBillGroup", Namespace = Constants.SERVICE_NS)]
    public class CustomerBillGroup : CustomerBillGroupMain
    {
    }
}
