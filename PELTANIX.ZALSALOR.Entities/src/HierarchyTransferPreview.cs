using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for HierarchyTransferPreview.
    /// </summary>
    [DataContract(Name = "HierarchyTransferPreview", Namespace = Constants.SERVICE_NS)]
    public class HierarchyTransferPreview : HierarchyTransferPreviewMain
    {

    }
}
