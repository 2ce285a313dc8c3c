/*
 * Links a line of authority to a product class by integer keys with their names beside them, a
 * default flag, and LOA literal IDs packed in one string next to a single LOALiteral text.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "StateProductClassLOAMain", Namespace = "http://contracts.example")]
    public class StateProductClassLOAMain : BaseEntity
    {
        [DataMember]
        public int StateProductClassLOAID { get; set; }

        [DataMember]
        public int LineOfAuthorityID { get; set; }

        [DataMember]
        public string LineOfAuthority { get; set; }

        [DataMember]
        public int ProductClassID { get; set; }

        [DataMember]
        public string ProductClassName { get; set; } 

        [DataMember] 
        public bool IsDefault { get; set; }

        /// <summary>
        /// LOALiteralIDs holds possibly several IDs in one string while LOALiteral is a single
        /// string; this class does not parse or match them.
        /// </summary>
        [DataMember]
        public string LOALiteralIDs { get; set; }

        [DataMember]
        public string LOALiteral { get; set; }
    }
}
