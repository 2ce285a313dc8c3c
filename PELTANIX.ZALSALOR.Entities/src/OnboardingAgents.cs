#region Usings
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
#endregion

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This Entity class OnboardingAgents, is a Data Contract which has
    /// Onboarding agents object
    /// </summary>
    [DataContract(Namespace = Constants.SERVICE_NM)]
    [Custom("OnboardingAgents", "Onboarding Agents")]
    public class OnboardingAgents : BaseEntity
    {
        /// <summary>
        /// OnboardingAgents list
        /// </summary>
        [DataMember]
        public List<OnboardingAgent> onboardingAgentList = new List<OnboardingAgent>();
    }
}
