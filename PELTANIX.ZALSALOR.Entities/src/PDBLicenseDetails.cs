/*
 * Detail entry held in PDBLicense.PDBLicenseDetailsList; declares nothing beyond its base.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PDBLicenseDetails", Namespace = "http://www.contracts.example")]
    public class PDBLicenseDetails : PDBLicenseDetailsMain
    {
    }
}
