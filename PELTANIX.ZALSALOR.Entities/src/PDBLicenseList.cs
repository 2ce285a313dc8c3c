/*
 * Holds a list of PDBLicense objects, which the constructor creates empty.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// PDB license list properties
    /// </summary>
    [DataContract(Name = "PDBLicenseList", Namespace = "http://www.contracts.example")]
    public class PDBLicenseList : BaseEntity
    {
        #region Properties
        /// <summary>
        /// This property has no DataMember, and the class is a DataContract, so the serializer does
        /// not write it out.
        /// </summary>
        public List<PDBLicense> PDBLicenses
        { get; set; }
        #endregion

        #region Constructor(s)

        public PDBLicenseList()
        {
            this.PDBLicenses = new List<PDBLicense>();
        }

        #endregion
    }
}
