using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "LicenseRenewalRequest", Namespace = Constants.SERVICE_NS)]
    public class LicenseRenewalRequest : LicenseRenewalRequestMain
    {
        /// <summary>
        /// Gets or sets the list of licenseClassLOAs.
        /// </summary>
        [DataMember]
        public LicenseClassLOAs licenseClassLOAs { get; set; }
    }
}
