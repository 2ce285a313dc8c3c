/*
 * License entity that adds a list of PDBLicenseDetails and clears the inherited
 * IsAppointmentExists flag on construction.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using PELTANIX.ZALSALOR.Base.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PDBLicense", Namespace = "http://www.contracts.example")]
    public class PDBLicense : PDBLicenseMain
    {
        #region Properties
        [DataMember]
        public List<PDBLicenseDetails> PDBLicenseDetailsList
        { get; set; }

        #endregion
		
		#region Constructor(s)

        /// <summary>
        /// The details list is not created here and stays null until set.
        /// </summary>
        public PDBLicense()
        {
            base.IsAppointmentExists = false;            
        }

        #endregion
    }
}
