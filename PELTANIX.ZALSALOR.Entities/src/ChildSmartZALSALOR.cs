using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Base.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This type adds no members beyond the ChildSmartZALSALORMain base class.
    /// </summary>
    [DataContract(Name = "ChildSmartZALSALOR", Namespace = "http://www.ecssi.org")]
    [Custom("ChildSmartZALSALOR", "ChildSmartZALSALOR")]
    public class ChildSmartZALSALOR : ChildSmartZALSALORMain
	{ }

}
