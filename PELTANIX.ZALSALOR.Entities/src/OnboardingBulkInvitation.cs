using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    #region OnboardingInvite
    /// <summary>
    /// This Entity class is a Data Contract which expose the member variables
    /// of an OnboardingBulkInvitation
    /// </summary>
    [DataContract(Namespace = Constants.SERVICE_NM)]
    [Custom("Onboarding Bulk Invitation", "Onboarding Bulk Invitation")]
    public class OnboardingBulkInvitation : OnboardingBulkInvitationMain
    {   

        #region list of data members     
        /// <summary>
        /// An object of  CarrierList class having member variables 
        /// exposed for serialization
        /// </summary>
        [DataMember]
        public Carriers CarrierList { get; set; }

        #region ResidentArrangement

        /// <summary>
        /// An object of Arrangements having member variables 
        /// exposed for serialization
        /// </summary>
        [DataMember]
        public Arrangements RAArrangementList { get; set; }

        /// <summary>
        /// An object of Address having member variables 
        /// exposed for serialization
        /// </summary>
        [DataMember]
        public Address RAAddress { get; set; }

        #endregion

        /// <summary>
        /// Holds the agents invited in this bulk invitation, and it is null until it is assigned.
        /// </summary>
        [DataMember]
        public List<OnboardingAgent> OnboardingAgents { get; set; }
        #endregion
    }
    #endregion
}
