using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Class which represents Carrier PDB Alerts License    
    /// </summary>
    [DataContract(Name = "PDBAlertsLicense", Namespace = Constants.SERVICE_NM)]
     [Custom("PDB Alerts License", "PDB Alerts License")]
    public class PDBAlertsLicense : PDBAlertsLicenseMain
    {
        #region list of data members

        /// <summary>
        /// A list of PDBAlertsLicenseDetail objects having member variables 
        /// exposed for serialization
        /// </summary>
        [DataMember]
        public List<PDBAlertsLicenseDetail> LicenseLOAs { get; set; }

        #endregion
    }

    /// <summary>
    /// Entity class PDBAlertsLicenses
    /// </summary>   
    [DataContract(Name = "PDBAlertsLicenses", Namespace = Constants.SERVICE_NM)]
     [Custom("PDB Alerts Licenses", "PDB Alerts Licenses")]
    public class PDBAlertsLicenses : BaseEntity
    {
        /// <summary>
        /// Null until it is assigned, and an empty list is also valid.
        /// </summary>
        [DataMember]
        public List<PDBAlertsLicense> PDBAlertsLicenseList { get; set; }
    }
}
