/*
 * Base contract for an adjustment voucher: its id and code plus nested agent and company objects,
 * which serialize as child elements. AdjustmentVoucherMain adds the voucher details.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract (Namespace = "http://www.entities.example", Name = "AdjustmentVoucherBase")]    
	public class AdjustmentVoucherBase : BaseEntity
	{
		[DataMember]
		public int AdjustmentVoucherID { get; set; }

		[DataMember]
		[AllowHtml]
		public string AdjustmentVoucherCode { get; set; }

		[DataMember]
		public AgentBase Agent { get; set; }

		[DataMember]
		public CompanyBase Company { get; set; }
	}
}
