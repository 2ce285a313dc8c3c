/*
 * Defines an eligibility required-level entity and a BaseEntity-derived container that holds a
 * list of them. The single entity adds nothing to EligibilityRequiredLevelMain, and the container
 * serializes only its list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "EligibilityRequiredLevel", Namespace = "http://www.ecssi.org")]
    public class EligibilityRequiredLevel : EligibilityRequiredLevelMain
    {
        public EligibilityRequiredLevel()
        {
        }
    }

    [DataContract(Name = "EligibilityRequiredLevels", Namespace = "http://www.ecssi.org")]
    public class EligibilityRequiredLevels : BaseEntity
    {
        [DataMember]
        public List<EligibilityRequiredLevel> EligibilityRequiredLevelList { get; set; }
    }
}
