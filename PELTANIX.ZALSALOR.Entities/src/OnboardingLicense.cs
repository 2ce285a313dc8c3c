/*
 * Extends the License type from the custom entities namespace with onboarding request data. This
 * covers request and transaction type IDs, an optional principal agent, flags for PDB receipt,
 * existence and ignore, an attached document set and additional fields, all serialized under the
 * service namespace.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    #region OnboardingLicense
    /// <summary>
    /// This class represents OnboardingLicense object
    /// </summary>
    [DataContract(Name = "OnboardingLicense", Namespace = Constants.SERVICE_NM)]
    public class OnboardingLicense : License
    {
        #region Data Members

        [DataMember]
        public int RequestID { get; set; }

        /// <summary>
        /// Unlike RequestID, this is nullable, so a license with no principal agent arrives as
        /// null.
        /// </summary>
        [DataMember]
        public int? PrincipalAgentID { get; set; }

        [DataMember]
        public int TransactionTypeID { get; set; }

        [DataMember]
        public bool ReceivedFromPDB { get; set; }

        [DataMember]
        public bool IsLicenseExist { get; set; }

        [DataMember]
        public Documents OnboardingLicenseDocument { get; set; }

        [DataMember]
        public bool IsIgnored { get; set; }

        [DataMember]
        public OnboardingLicenseAdditionalFields OnboardingLicenseAdditionalInfo { get; set; }
        #endregion
    }
    #endregion
}
