/*
 * BaseEntity-derived container whose only declared member is a serialized list of
 * CommissionParameterRules objects, null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "CommissionParameterRules", Namespace = "http://www.ecssi.org")]
    public class CommissionParameterRules : BaseEntity
    {
        [DataMember]
        public List<CommissionParameterRules> CommissionParameterRulesList
        {
            get;
            set;
        }
    }
}
