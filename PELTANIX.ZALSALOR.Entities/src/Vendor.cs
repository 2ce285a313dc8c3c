/*
 * Adds an AddressContact, named Communication on the wire, to the vendor contract.
 */
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "Vendor", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class Vendor : VendorMain
	{
		[DataMember]
		public AddressContact Communication { get; set; }
	}
}
