/*
 * Carries one role's detail for a user and an application as a WCF data contract, with the role
 * name, tracking and report trees, other category and a privilege access field.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The class includes all the parameters of role detail
    /// </summary> 
    [DataContract(Name = "RoleDetailMain", Namespace = "http://www.contracts.example")]  
   public class RoleDetailMain : BaseEntity
    {
        [DataMember]
        public int RoleID { get; set; }
        
        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public int ApplicationID { get; set; }

        /// <summary>
        /// ApplyToAllUsers is an int and IsApplicationPrivilegeAccess a string, so neither can be
        /// tested as a bool, and callers compare their values.
        /// </summary>
        [DataMember]
        public int ApplyToAllUsers { get; set; }

        [DataMember]
        public string RoleName { get; set; }

        [DataMember]
        public string TrackingTree { get; set; }

        [DataMember]
        public string ReportTree { get; set; }

        [DataMember]
        public string OtherCategory { get; set; }

        [DataMember]
        public string IsApplicationPrivilegeAccess { get; set; }

    }
}
