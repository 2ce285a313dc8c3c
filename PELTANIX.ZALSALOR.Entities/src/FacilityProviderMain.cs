/*
 * A base contract holds only the provider ID, and the derived main class adds the provider name
 * and code.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BaseFacilityProvider", Namespace = "http://www.ecssi.org")]
    public class BaseFacilityProvider : BaseEntity
    {
        [DataMember]
        public int ProviderID { get; set; }
    }

    /// <summary>
    /// Has no DataContract attribute of its own, while its base does.
    /// </summary>
    public class FacilityProviderMain : BaseFacilityProvider
    {
        #region Instance Variables       
        [DataMember]
        public string ProviderName { get; set; }
        [DataMember]
        public string ProviderCode { get; set; }
        #endregion
    }
}
