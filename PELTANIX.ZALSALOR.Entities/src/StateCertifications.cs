/*
 * Carries a list of StateCertification items and a Token string in one serializable BaseEntity.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "StateCertifications", Namespace = Constants.SERVICE_NS)]
    public class StateCertifications : BaseEntity
    {
        /// <summary>
        /// The lowercase name is the serialized member name.
        /// </summary>
        [DataMember]
        public List<StateCertification> statecertificationlist { get; set; }

        [DataMember]
        public string Token { get; set; }
    }
}
