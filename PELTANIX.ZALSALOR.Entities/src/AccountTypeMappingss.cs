/*
 * Carries a serializable list of AccountTypeMain items under the contract name
 * AccountTypeMappingss, which serialized payloads must match exactly.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AccountTypeMappingss", Namespace = "http://www.ecssi.org")]
    public class AccountTypeMappingss : BaseEntity
    {
        [DataMember]
        public List<AccountTypeMain> AccountTypeMappingList { get; set; }
    }
}
