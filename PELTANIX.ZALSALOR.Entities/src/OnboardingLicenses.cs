using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    #region OnboardingLicenses
    /// <summary>
    /// This Entity class is a Data Contract which expose the member variables
    /// of an OnboardingLicense
    /// </summary>
    [DataContract(Name = "OnboardingLicenseList", Namespace = Constants.SERVICE_NM)]
    public class OnboardingLicenses : BaseEntity
    {
        #region list of data members       

        /// <summary>
        /// Null until it is assigned, and an empty list is also valid.
        /// </summary>
        [DataMember]
        public List<OnboardingLicense> OnboardingLicenseList { get; set; }

        #endregion
    }
    #endregion
}
