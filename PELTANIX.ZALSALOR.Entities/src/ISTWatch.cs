using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// A Class representing Entity of ISTWatch
    /// </summary>
    [DataContract(Name = "ISTWatch", Namespace = Constants.SERVICE_NM)]
    public class ISTWatch : ISTWatchMain
    {

    }
}
