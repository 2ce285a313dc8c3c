/*
 * Holds a list of BonusAgent entities. Its contract takes no explicit name, so it serializes as
 * BonusAgents.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.ecssi.org")]
    [Custom("BonusAgents", "BonusAgents")]
    public class BonusAgents:BaseEntity
    {
         [DataMember]
        public List<BonusAgent> BonusAgentsList
        {
            get;
            set;

        }
    }
}
