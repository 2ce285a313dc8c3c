using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "LicenseClassLOA", Namespace = Constants.SERVICE_NS)]
    public class LicenseClassLOA : LicenseClassLOAMain
    {
    }
}
