using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "NIPR", Namespace = Constants.SERVICE_NS)]
    public class NIPR : NIPRMain
    {

    }
}
