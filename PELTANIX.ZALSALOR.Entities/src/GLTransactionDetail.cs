using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "GLTransactionDetail", Namespace = Constants.SERVICE_NS)]
    public class GLTransactionDetail : GLTransactionDetailMain
    {
    }
}
