/*
 * Serializable pair of an address type id and its name.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract (Namespace = "http://www.entities.example")]
	public class AddressTypeMain : BaseEntity
	{
		public AddressTypeMain ()
		{
			// DataContractSerializer skips constructors, so a deserialized instance gets null, not
			// -1, when the id is absent.
			AddressTypeID = -1;
		}
		[DataMember] 
		public int? AddressTypeID { get; set; }

		[DataMember]
		public string Name { get; set; }
	}
}
