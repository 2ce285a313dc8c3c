/*
 * Wraps one registration in a WCF data contract, holding an agent form and an agency form, a bool
 * naming which one applies, and a UniqueID. The class does not tie IsAgency to which form is
 * filled.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Portal.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Summary description for RegistrationDetailsMain
    /// </summary>
    [DataContract(Name = "RegistrationDetailsMain", Namespace = "http://www.contracts.example")]  
   public class RegistrationDetailsMain:BaseEntity
    {
        [DataMember]
        public AgentRegistration AgentRegistrationInfo { get; set; }

        [DataMember]
        public AgencyRegistration AgencyRegistrationInfo { get; set; }

        [DataMember]
        public bool IsAgency { get; set; }

        [DataMember]
        public string UniqueID { get; set; }
    }
}
