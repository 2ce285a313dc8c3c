using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity FacilityProvider
    /// </summary>
    public class FacilityProvider : FacilityProviderMain
    {
        /// <summary>
        /// Gets or sets addressContact.
        /// </summary>
        [DataMember]
        public AddressContact addressContact { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FacilityProvider" /> class.
        /// </summary>
        public FacilityProvider()
        {
            // Created eagerly so callers can set address fields without a null check. The class
            // has no DataContract attribute, so DataMember here is not applied in the usual way.
            this.addressContact = new AddressContact();
        }
    }
}
