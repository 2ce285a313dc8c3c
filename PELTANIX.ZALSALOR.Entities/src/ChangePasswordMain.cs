using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The old, new and verify values all travel as plain string data members. Any match between
    /// NewPassword and VerifyPassword has to be checked by whatever code consumes this object,
    /// because the class does not check it.
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    /// <summary>
    /// Details of the Change password Details in the Main Table
    /// </summary>
    public class ChangePasswordMain : BaseEntity
    {
        /// <summary>
        /// Get or Set the Old Password
        /// </summary>
        [DataMember]
        public string OldPassword { get; set; }
        /// <summary>
        /// Get or Set the New Password
        /// </summary>
        [DataMember]
        public string NewPassword { get; set; }

        /// <summary>
        /// Get or Set the Verify Password
        /// </summary>
        [DataMember]
        public string VerifyPassword { get; set; }

        /// <summary>
        /// Get or Set the Status
        /// </summary>
        [DataMember]
        public string Status { get; set; }
    }
}
