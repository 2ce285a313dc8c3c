/*
 * Wraps a list of AgentLicense items in a serializable container derived from BaseEntity.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AgentLicenses", Namespace = Constants.SERVICE_NS)]
    public class AgentLicenses : BaseEntity
    {
        /// <summary>
        /// Null until a caller assigns it.
        /// </summary>
        [DataMember]
        public List<AgentLicense> AgentLicenseList { get; set; }
    }
}
