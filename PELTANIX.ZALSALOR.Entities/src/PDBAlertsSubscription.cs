/*
 * Empty PDBAlertsSubscription subclass that only fixes its contract name and applies the Custom
 * attribute with spaced text.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PDBAlertsSubscription", Namespace = "http://www.calvidex.org")]
    [Custom("PDB Alerts Subscription", "PDB Alerts Subscription")]
    public class PDBAlertsSubscription : PDBAlertsSubscriptionMain
    {

    }
}
