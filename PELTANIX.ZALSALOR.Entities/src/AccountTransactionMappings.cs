/*
 * Wraps a list of AccountTransactionMapping entities so the whole collection travels as one
 * BaseEntity-derived data contract object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AccountTransactionMappings", Namespace = "http://www.ecssi.org")]
    public class AccountTransactionMappings : BaseEntity
    {
        [DataMember]
        public List<AccountTransactionMapping> AccountTransactionMappingList { get; set; }
    }
}
