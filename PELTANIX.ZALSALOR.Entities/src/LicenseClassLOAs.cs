using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "LicenseClassLOAs", Namespace = Constants.SERVICE_NS)]
    public class LicenseClassLOAs : BaseEntity
    {
        /// <summary>
        /// Gets or sets the list of LicenseClassLOA.
        /// </summary>
        [DataMember]
        public List<LicenseClassLOA> licenseClassLOAList { get; set; }
    }
}
