/*
 * Agent eligibility entity that declares no members; its empty constructor adds no initialization
 * to AgentEligibilityMain.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AgentEligibility", Namespace = "http://www.ecssi.org")]
    public class AgentEligibility : AgentEligibilityMain
    {
        public AgentEligibility()
        {
        }
    }
}
