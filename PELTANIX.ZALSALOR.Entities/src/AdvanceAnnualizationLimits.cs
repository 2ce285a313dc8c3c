/*
 * Carries a list of annualization limits as one contract named AnnualizationLimitList.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AnnualizationLimitList", Namespace = "http://www.contracts.example")]
    public class AdvanceAnnualizationLimits : BaseEntity
    {
		/// <summary>
		/// A null list is serialized as a nil element and an empty list as an empty element.
		/// </summary>
		[DataMemberAttribute]
		public List<AdvanceAnnualizationLimit> AnnualizationLimitList { get; set; }
    }
}
