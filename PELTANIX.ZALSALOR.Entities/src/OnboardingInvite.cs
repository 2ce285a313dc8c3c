using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    #region OnboardingInvite
    /// <summary>
    /// This Entity class is a Data Contract which expose the member variables
    /// of an OnboardingInvite
    /// </summary>
    [DataContract(Namespace = Constants.SERVICE_NM)]
    [Custom("OnboardingInvite", "OnboardingInvite")]
    public class OnboardingInvite : OnboardingInviteMain
    {
        #region list of data members       

        #region ResidentArrangement

        /// <summary>
        /// An object of Address having member variables 
        /// exposed for serialization
        /// </summary>
        [DataMember]
        public Address RAAddress { get; set; }

        /// <summary>
        /// Null until it is assigned, because no initializer creates the list.
        /// </summary>
        [DataMember]
        public List<Document> DocumentList { get; set; }
        #endregion

        #endregion
    }
    #endregion
}
