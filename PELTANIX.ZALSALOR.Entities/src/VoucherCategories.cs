/*
 * Wraps a list of VoucherCategory items so a set of categories travels as one VoucherCategories
 * contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "VoucherCategories", Namespace = "http://www.contracts.example")]
    public class VoucherCategories : BaseEntity
    {
		[DataMemberAttribute]
		public List<VoucherCategory> VoucherCategoryList { get; set; }
    }
}
