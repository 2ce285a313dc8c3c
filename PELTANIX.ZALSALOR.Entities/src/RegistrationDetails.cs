/*
 * Entity adding nothing to RegistrationDetailsMain, under the RegistrationDetails contract name.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "RegistrationDetails", Namespace = "http://www.contracts.example")]
    public class RegistrationDetails : RegistrationDetailsMain
    { }
}
