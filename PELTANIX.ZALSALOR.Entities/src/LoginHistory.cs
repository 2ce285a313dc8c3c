using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// LoginHistory
    /// </summary>
    [DataContract(Name = "LoginHistory", Namespace = Constants.SERVICE_NM)]
    public class LoginHistory : LoginHistoryMain
    {
    }
}
