/*
 * Address entity carried in PDBAgentInfo.PDBAddressList, adding nothing to PDBAddressMain.
 */
using System.Runtime.Serialization;

using PELTANIX.ZALSALOR.Base.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PDBAddress", Namespace = "http://www.contracts.example")]
    public class PDBAddress : PDBAddressMain
    {
    }
}
