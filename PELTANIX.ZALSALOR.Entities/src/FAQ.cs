using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for FAQ.
    /// </summary>
    [DataContract(Namespace = Constants.SERVICE_NS)]
    public class FAQ : FAQMain
    {
    }
}
