/*
 * Serializable contract that ties an agent, a license and a request together through three integer
 * IDs; any ID missing from a payload deserializes as 0.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AgentLicense", Namespace = "http://www.vendor.example")]
    public class AgentLicense : BaseEntity
    {
        #region Public data members

        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public int LicenseID { get; set; }

        [DataMember]
        public int RequestID { get; set; }

        #endregion
    }
}
