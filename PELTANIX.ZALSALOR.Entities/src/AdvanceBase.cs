/*
 * Base contract for an advance with its id, a state string and nested agent and company. With no
 * Name given, the contract takes the class name AdvanceBase.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.entities.example")]
    public class AdvanceBase : BaseEntity
    {
        [DataMember]
        public int AdvanceID { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public AgentBase Agent { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
