/*
 * Gives the commission event and commission event rule base types their data contract, adding no
 * members.
 */
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://schemas.example")]
    public class CommissionEvent : CommissionEventMain
    {
    }


    [DataContract(Namespace = "http://schemas.example")]
    public class CommissionEventRule : CommissionEventRuleMain
    {
    }
}
