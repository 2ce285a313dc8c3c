/*
 * BaseEntity-derived container whose only declared member is a serialized list of
 * CommissionParameters objects, null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "CommissionParameters", Namespace = "http://www.ecssi.org")]
    public class CommissionParameters:BaseEntity
    {
        [DataMember]
        public List<CommissionParameters> CommissionParametersList
        {
            get;
            set;
        }
    }
}
