using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for NIPR Download File.
    /// </summary>
    [DataContract(Name = "NIPRDownLoadFile", Namespace = Constants.SERVICE_NS)]
    public class NIPRDownLoadFile : NIPRDownLoadFileMain
    {
    }
}
