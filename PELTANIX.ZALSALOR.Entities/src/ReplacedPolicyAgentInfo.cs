/*
 * Empty subclass that fixes its contract name; PolicyTransfer lists it in ReplacedPolicyAgentList.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ReplacedPolicyAgentInfo", Namespace = "http://www.calvidex.org")]
    public class ReplacedPolicyAgentInfo : ReplacedPolicyAgentInfoMain
    {
    }
}
