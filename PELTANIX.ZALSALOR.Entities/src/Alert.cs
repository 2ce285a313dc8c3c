/*
 * Publishes a single AlertMain record under the plural contract name Alerts, and adds no members.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Alerts", Namespace = "http://www.contracts.example")]
    [CustomAttribute("Alerts", "Alerts")]
    public class Alert : AlertMain
    {
    }
}
