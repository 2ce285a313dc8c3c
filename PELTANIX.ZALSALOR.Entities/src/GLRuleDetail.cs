using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "GLRuleDetail", Namespace = Constants.SERVICE_NS)]
    public class GLRuleDetail : GLRuleDetailMain
    {
    }
}
