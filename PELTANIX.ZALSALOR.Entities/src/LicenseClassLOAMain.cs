/*
 * Data contract pairing a license class code with its lines of authority, held as one LOAs string,
 * for a given state and license data ID.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "LicenseClassLOAMain", Namespace = "http://www.vendor.example")]
    public class LicenseClassLOAMain : BaseEntity
    {
        #region Public data members

        [DataMember]
        public int LicenseDataID { get; set; }

        [DataMember]
        public string LicenseClassCode { get; set; }

        [DataMember]
        public string LOAs { get; set; }

        [DataMember]
        public string State { get; set; }

        #endregion
    }
}
