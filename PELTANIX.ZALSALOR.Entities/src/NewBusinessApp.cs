using PELTANIX.ZALSALOR.Base.Entities;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for NewBusinessApp.
    /// </summary>
    [DataContract(Name = "NewBusinessApp", Namespace = Constants.SERVICE_NS)]
    [CustomAttribute("NewBusinessApp", "NewBusinessApp")]
    public class NewBusinessApp : NewBusinessAppMain { }
}
