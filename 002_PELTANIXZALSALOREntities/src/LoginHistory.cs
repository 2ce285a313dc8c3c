using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.Common.Extensions.Logger.Interface;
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
