/*
 * Adds a list of additional appointment states to the renewal request; the wire member name is
 * AppiontmentList, spelled exactly as the property.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class RenewalAppointmentRequest : RenewalAppointmentRequestMain
	{
		[DataMember]
		public List<AdditionalAppointmentState> AppiontmentList { get; set; }
	}
}
