/*
 * Base contract for an annualization limit with nested agent and company. It serializes under the
 * name AnnualizationLimitBase, not the class name, so clients see that name.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.entities.example", Name = "AnnualizationLimitBase")]
    public class AdvanceAnnualizationLimitBase : BaseEntity
    {
        [DataMember]
        public int AnnualizationLimitID { get; set; }

        [DataMember]
        public AgentBase Agent { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
