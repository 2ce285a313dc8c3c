/*
 * Groups AccountType entities into one BaseEntity-derived container whose list is the only member
 * it declares and serializes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AccountTypes", Namespace = "http://www.ecssi.org")]
    public class AccountTypes :BaseEntity
    {
        [DataMember]
        public List<AccountType> AccountTypeList { get; set; }
    }
}
