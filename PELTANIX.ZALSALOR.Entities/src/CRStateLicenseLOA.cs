using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "CRStateLicenseLOA", Namespace = Constants.SERVICE_NS)]
    public class CRStateLicenseLOA : CRStateLicenseLOAMain
    {
    }
}
