using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "FFMResponse", Namespace = Constants.SERVICE_NS)]
    public class FFMResponse : FFMResponseMain
    {
    }
}
