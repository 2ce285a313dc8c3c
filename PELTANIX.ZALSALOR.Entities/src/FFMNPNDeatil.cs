using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "FFMNPNDeatil", Namespace = Constants.SERVICE_NS)]
    public class FFMNPNDeatil : FFMNPNDeatilMain
    {
    }
}
