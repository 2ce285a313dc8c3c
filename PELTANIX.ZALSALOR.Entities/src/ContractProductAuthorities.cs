/*
 * Wraps a list of ContractProductAuthority items so a set of authorities is sent as one
 * ContractProductAuthorities contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ContractProductAuthorities", Namespace = "http://www.contracts.example")]
    public class ContractProductAuthorities : BaseEntity
    {
		[DataMemberAttribute]
		public List<ContractProductAuthority> ContractProductAuthorityList { get; set; }
    }
}
