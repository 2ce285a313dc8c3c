/*
 * Data contract for the header of a password reset request: its ID, the ID of the requesting user
 * and an int processed flag. Detail rows refer back to it through a field of the same name,
 * PasswordResetRequestId.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    #region Class Password Reset Request Main
    [DataContract(Name = "PasswordResetRequestMain", Namespace = "http://schemas.example")]
    [Custom("PasswordResetRequestMain", "PasswordResetRequestMain")]
    public class PasswordResetRequestMain : BaseEntity
    {
        [DataMember]
        public int PasswordResetRequestId { get; set; }

        [DataMember]
        public int RequestedByUserId { get; set; }

        [DataMember]
        public int IsProcessed { get; set; }
    }
    #endregion
}
