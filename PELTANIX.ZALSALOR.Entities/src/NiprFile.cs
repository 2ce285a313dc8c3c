using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for NIPR File.
    /// </summary>
    [DataContract(Name = "NIPRFile", Namespace = Constants.SERVICE_NS)]
    public class NIPRFile : NIPRFileMain
    {
    }
}
