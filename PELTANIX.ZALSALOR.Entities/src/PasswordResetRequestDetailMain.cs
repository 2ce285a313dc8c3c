/*
 * Data contract for one detail row of a password reset request. It is tied to the request by
 * PasswordResetRequestId and to an agent by ID, code and name, and also carries a Guid string, an
 * email address, an email body, an authentication code and a status string.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    #region Class Password Reset Request Details Main
    [DataContract(Name = "PasswordResetRequestDetailMain", Namespace = "http://schemas.example")]
    public class PasswordResetRequestDetailMain : BaseEntity
    {
        [DataMember]
        public int PasswordResetRequestDetailId { get; set; }

        [DataMember]
        public int PasswordResetRequestId { get; set; }

        [DataMember]
        public string Guid { get; set; }

        [DataMember]
        public string BusinessEmail { get; set; }

        [DataMember]
        public int AgentId { get; set; }

        [DataMember]
        public string AgentCode { get; set; }

        [DataMember]
        public string AgentName { get; set; }

        /// <summary>
        /// Held as an int flag rather than a bool, the same shape PasswordResetRequestMain uses, so
        /// the two processed flags stay directly comparable.
        /// </summary>
        [DataMember]
        public int IsProcessed { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string EmailBody { get; set; }

        [DataMember]
        public string AuthenticationCode { get; set; }
    }
    #endregion
}
