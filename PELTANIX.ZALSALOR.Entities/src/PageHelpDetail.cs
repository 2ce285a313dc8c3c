using System.Runtime.Serialization;
namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for Page Help Detail.
    /// </summary>
    [DataContract(Name = "PageHelpDetail", Namespace = Constants.SERVICE_NS)]
    public class PageHelpDetail : PageHelpDetailMain
    {
    }
}
