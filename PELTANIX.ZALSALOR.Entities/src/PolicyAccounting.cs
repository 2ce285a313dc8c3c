/*
 * Empty policy accounting subclass that only fixes its contract name.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PolicyAccounting", Namespace = "http://www.calvidex.org")]
    public class PolicyAccounting : PolicyAccountingMain
    {
    }
}
