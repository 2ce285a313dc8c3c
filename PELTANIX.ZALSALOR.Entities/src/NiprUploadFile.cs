using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for NIPR Upload.
    /// </summary>
    [DataContract(Name = "NIPRUploadFile", Namespace = Constants.SERVICE_NS)]
    public class NIPRUploadFile : NIPRUploadFileMain
    {
    }
}
