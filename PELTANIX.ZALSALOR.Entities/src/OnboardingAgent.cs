using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    #region OnboardingAgent
    /// <summary>
    /// This Entity class is a Data Contract which expose the member variables
    /// of an onboarding agent
    /// </summary>
    [DataContract(Namespace = Constants.SERVICE_NM)]
    [Custom("Onboarding Agent", "Onboarding Agent")]
    public class OnboardingAgent : OnboardingAgentMain
    {
        #region list of data members

        /// <summary>
        /// Null until it is assigned, because no initializer creates it.
        /// </summary>
        [DataMember]
        public Payee Payee { get; set; }

        #endregion
    }
    #endregion
}
