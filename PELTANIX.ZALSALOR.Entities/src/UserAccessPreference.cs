using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Class which represents a user access preference
    /// </summary>
    [DataContract(Name = "UserAccessPreference", Namespace = Constants.SERVICE_NM)]
    public class UserAccessPreference : UserAccessPreferenceMain
    {
    }
}
