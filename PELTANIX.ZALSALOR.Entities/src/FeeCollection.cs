/*
 * Empty fee collection subclass that fixes its contract name and applies the Custom attribute with
 * matching arguments.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "FeeCollection", Namespace = "http://www.calvidex.org")]
    [Custom("FeeCollection", "FeeCollection")]
    public class FeeCollection : FeeCollectionMain
    {
    }
}
