/*
 * BaseEntity wrapper with one serialized list of PolicyEnrolment items, which is null until a
 * caller or deserializer assigns it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PolicyEnrolments", Namespace = "http://www.calvidex.org")]
    public class PolicyEnrolments : BaseEntity
    {
        [DataMember]
        public List<PolicyEnrolment> PolicyEnrolmentList { get; set; }
    }
}
