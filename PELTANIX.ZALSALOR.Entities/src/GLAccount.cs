using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for GLAccount.
    /// </summary>
    [DataContract(Name = "GLAccount", Namespace = Constants.SERVICE_NS)]
    public class GLAccount : GLAccountMain
    {
    }
}
